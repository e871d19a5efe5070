/*
 * Reads and writes rows of the ITME_CONFIG table and maps each row to an ItmeConfigModel. Most
 * lookups build a parameterized WHERE fragment and a QueryParameterCollection and hand both to
 * SelectByCondation, which puts the fixed column list and table name in front of the fragment and
 * runs it through DataAccess. Results come back either as a DataTable or as models built row by
 * row by DataRowToModel, directly or through ConvertTableToModel and ConvertRowListToModel. Insert
 * and Update bind each model field to a named parameter, and first turn blank strings into null on
 * the caller's model. The methods that execute SQL log the failing statement and rethrow.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ZENROVIA.Financial.DBUtility;
namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// ItmeConfigDal。
	/// </summary>
    public class ItmeConfigDal : DalBase
	{
        /// <summary>
        /// Column list shared by the SELECT, INSERT and SELECT ALL statements. Insert pairs it by
        /// position with its own parameter list, so a column added, removed or moved here must be
        /// changed the same way there.
        /// </summary>
        private const string ColNames = "[CONFIG_CODE],[CONFIG_NAME],[PUR_ITEM_CODE],[IS_AVAILABLE],[SUGGEST_PRIVCE],[ORGSIGN],[REMARK_INFO],[CONFIG_TYPE],[DEPT_CONFIG_TYPE],[SPECIAL_REMARK],[AUDIT_STATE],[STATE],[PUR_ITEM_VERSION],[CONFIG_PHONE],[CONFIG_CONTACT]";
        private const string TableName = "ITME_CONFIG";

        /// <summary>
        /// Filters on both IS_AVAILABLE and ORGSIGN and maps every matching row. When the query
        /// returns no rows, the result is null rather than an empty list, so callers must check for
        /// null before iterating.
        /// </summary>
        public List<ZENROVIA.Financial.Model.ItmeConfigModel> SelectExpItmeConfig(string pIsAvailable, string pOrgSign)
        {
            List<ZENROVIA.Financial.Model.ItmeConfigModel> res = null;
            QueryParameterCollection queryParamList = new QueryParameterCollection();
            queryParamList.Add(new QueryParameter("@IS_AVAILABLE", pIsAvailable));
            queryParamList.Add(new QueryParameter("@ORGSIGN", pOrgSign));
            DataTable table = this.SelectByCondation("IS_AVAILABLE=@IS_AVAILABLE AND ORGSIGN=@ORGSIGN", queryParamList);
            if (table != null && table.Rows.Count > 0)
            {
                // The capacity is preset to the row count, since exactly one model is added for
                // each row.
                res = new List<ZENROVIA.Financial.Model.ItmeConfigModel>(table.Rows.Count);
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    res.Add(this.DataRowToModel(table.Rows[i]));
                }
            }
            return res;
        }

        #region 自定义方法 ========================================================

        /// <summary>
        /// 通过模型获取实例
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public ZENROVIA.Financial.Model.ItmeConfigModel SelectByModel(ZENROVIA.Financial.Model.ItmeConfigModel model)
        {
            // Builds an equality filter only from the model properties that are not null, and
            // returns the first matching row as a model, or null when nothing matches.
            // IsAvailable, AuditState, State, ConfigPhone and ConfigContact are never used as
            // filters, even when they are set.
            ZENROVIA.Financial.Model.ItmeConfigModel res = null;
            // Starting from 1=1 lets every optional filter be appended the same way, with a
            // leading AND. For example, a model with only ConfigCode set gives " 1=1  AND
            // CONFIG_CODE=@CONFIG_CODE " and one parameter. If every property is null, the
            // collection stays empty and SelectByCondation throws.
            string condation = " 1=1 ";
            QueryParameterCollection queryParamList = new QueryParameterCollection();
            // An empty string is not null, so it still adds a filter, and that filter only matches
            // rows whose column holds an empty string.
            if (model.ConfigCode != null)
            {
                queryParamList.Add(new QueryParameter("@CONFIG_CODE", model.ConfigCode));
                condation += " AND CONFIG_CODE=@CONFIG_CODE ";
            }
            if (model.ConfigName != null)
            {
                queryParamList.Add(new QueryParameter("@CONFIG_NAME", model.ConfigName));
                condation += " AND CONFIG_NAME=@CONFIG_NAME ";
            }
            if (model.ConfigType != null)
            {
                queryParamList.Add(new QueryParameter("@CONFIG_TYPE", model.ConfigType));
                condation += " AND CONFIG_TYPE=@CONFIG_TYPE ";
            }
            if (model.DeptConfigType != null)
            {
                queryParamList.Add(new QueryParameter("@DEPT_CONFIG_TYPE", model.DeptConfigType));
                condation += " AND DEPT_CONFIG_TYPE=@DEPT_CONFIG_TYPE ";
            }
            if (model.Orgsign != null)
            {
                queryParamList.Add(new QueryParameter("@ORGSIGN", model.Orgsign));
                condation += " AND ORGSIGN=@ORGSIGN ";
            }
            if (model.PurItemCode != null)
            {
                queryParamList.Add(new QueryParameter("@PUR_ITEM_CODE", model.PurItemCode));
                condation += " AND PUR_ITEM_CODE=@PUR_ITEM_CODE ";
            }
            if (model.PurItemVersion != null)
            {
                queryParamList.Add(new QueryParameter("@PUR_ITEM_VERSION", model.PurItemVersion));
                condation += " AND PUR_ITEM_VERSION=@PUR_ITEM_VERSION ";
            }
            if (model.RemarkInfo != null)
            {
                queryParamList.Add(new QueryParameter("@REMARK_INFO", model.RemarkInfo));
                condation += " AND REMARK_INFO=@REMARK_INFO ";
            }
            if (model.SpecialRemark != null)
            {
                queryParamList.Add(new QueryParameter("@SPECIAL_REMARK", model.SpecialRemark));
                condation += " AND SPECIAL_REMARK=@SPECIAL_REMARK ";
            }
            // SuggestPrivce is bound as it stands. It is the one filter here that is not a string
            // property, so it gets no text handling.
            if (model.SuggestPrivce != null)
            {
                queryParamList.Add(new QueryParameter("@SUGGEST_PRIVCE", model.SuggestPrivce));
                condation += " AND SUGGEST_PRIVCE=@SUGGEST_PRIVCE ";
            }

            DataTable table = this.SelectByCondation(condation, queryParamList);
            if (table != null && table.Rows.Count > 0)
            {
                // Only the first returned row is mapped. The condition has no ORDER BY, so when
                // several rows match, the database decides which one comes back.
                res = this.DataRowToModel(table.Rows[0]);
            }
            return res;
        }

        /// <summary>
        /// 获取教研室配置
        /// </summary>
        public DataTable SelectConfigByOrgSignAndPurItemCode(string pPurItemCode, string pOrgSign, bool pIsHaveDraft)
        {
            // Returns the raw table of rows for the given PUR_ITEM_CODE that belong either to
            // pOrgSign or to ORGSIGN '0', which is the org sign SelectAllCommonConfig queries.
            // Rows are sorted by CONFIG_CODE.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add(new QueryParameter("@PUR_ITEM_CODE", pPurItemCode));
            pCollection.Add(new QueryParameter("@ORGSIGN", pOrgSign));

            // When pIsHaveDraft is true, rows whose IS_AVAILABLE is '9' are left out. When it is
            // false, no IS_AVAILABLE filter is applied.
            if (pIsHaveDraft)
            {
                // The ORDER BY clause rides inside the condition text. SelectByCondation appends
                // the condition right after WHERE, so the statement stays valid.
                return this.SelectByCondation("PUR_ITEM_CODE=@PUR_ITEM_CODE and (ORGSIGN=@ORGSIGN OR ORGSIGN='0') and IS_AVAILABLE<>'9' order by CONFIG_CODE", pCollection);
            }
            else
            {
                return this.SelectByCondation("PUR_ITEM_CODE=@PUR_ITEM_CODE and (ORGSIGN=@ORGSIGN OR ORGSIGN='0') order by CONFIG_CODE", pCollection);
            }
        }

        /// <summary>
        /// 获取教研室配置根据配置类型
        /// </summary>
        public DataTable SelectConfigByOrgSignAndPurItemCodeAndState(string pPurItemCode, string pOrgSign, string pConfigType, ZENROVIA.Comm.SysEnum.BaseDataStateEnum pBaseDataStateEnum)
        {
            // Returns the raw table for one purchase item and one org sign at a given availability
            // state, and can also narrow the result by a department config type derived from
            // pConfigType. Unlike SelectConfigByOrgSignAndPurItemCode, it does not include ORGSIGN
            // '0' rows.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            string condation = "";
            // A null or empty pConfigType adds no DEPT_CONFIG_TYPE filter at all.
            if (!string.IsNullOrEmpty(pConfigType))
            {
                string tempPar = "bmpzfl001";
                // The comparison ignores case. "PZFL003" or "pzfl003" selects "bmpzfl002", and any
                // other non-empty value, such as "pzfl001", selects "bmpzfl001".
                if (pConfigType != null && pConfigType.ToLower().Equals("pzfl003"))
                {
                    tempPar = "bmpzfl002";
                }
                pCollection.Add(new QueryParameter("@DEPT_CONFIG_TYPE", tempPar));
                // The trailing "and " joins this filter to the fixed conditions appended below, so
                // the two pieces must keep this order.
                condation += "DEPT_CONFIG_TYPE=@DEPT_CONFIG_TYPE and ";
            }
            pCollection.Add(new QueryParameter("@PUR_ITEM_CODE", pPurItemCode));
            pCollection.Add(new QueryParameter("@ORGSIGN", pOrgSign));
            // The enum's GetHashCode result, turned into text, is the value compared with
            // IS_AVAILABLE.
            pCollection.Add(new QueryParameter("@IS_AVAILABLE", pBaseDataStateEnum.GetHashCode().ToString()));

            condation += " PUR_ITEM_CODE=@PUR_ITEM_CODE and ORGSIGN=@ORGSIGN and IS_AVAILABLE=@IS_AVAILABLE order by CONFIG_CODE";

            return this.SelectByCondation(condation, pCollection);
        }

        /// <summary>
        /// 获取科配置数据
        /// </summary>
        public List<ZENROVIA.Financial.Model.ItmeConfigModel> SelectAllDeptConfig(string pOrgSign, bool pIsHaveDraft)
        {
            // Maps every row of one org sign to models. The result is null when nothing matches,
            // because ConvertRowListToModel returns null for no rows.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add(new QueryParameter("@ORGSIGN", pOrgSign));

            // When pIsHaveDraft is true, every row is returned. When it is false, rows with
            // IS_AVAILABLE '9' are left out.
            if (pIsHaveDraft)
            {
                return ConvertTableToModel(this.SelectByCondation("ORGSIGN=@ORGSIGN ", pCollection));
            }
            else
            {
                return ConvertTableToModel(this.SelectByCondation("ORGSIGN=@ORGSIGN and IS_AVAILABLE<>'9'", pCollection));
            }
        }

        /// <summary>
        /// 获取科配置数据
        /// </summary>
        public List<ZENROVIA.Financial.Model.ItmeConfigModel> SelectApproveDeptConfig(string pOrgSign, bool pIsHaveDraft)
        {
            // Same as SelectAllDeptConfig, except that AUDIT_STATE must be '2' in both branches.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add(new QueryParameter("@ORGSIGN", pOrgSign));

            if (pIsHaveDraft)
            {
                return ConvertTableToModel(this.SelectByCondation("ORGSIGN=@ORGSIGN  and AUDIT_STATE='2' ", pCollection));
            }
            else
            {
                return ConvertTableToModel(this.SelectByCondation("ORGSIGN=@ORGSIGN and IS_AVAILABLE<>'9' and AUDIT_STATE='2'", pCollection));
            }
        }

        /// <summary>
        /// 获取公共配置数据
        /// </summary>
        public List<ZENROVIA.Financial.Model.ItmeConfigModel> SelectAllCommonConfig(bool pIsHaveDraft)
        {
            // Reuses the department query with org sign "0", so the same pIsHaveDraft rule about
            // IS_AVAILABLE '9' applies.
            return SelectAllDeptConfig("0", pIsHaveDraft);
        }

        /// <summary>
        /// 指定的行列表转换为模型列表
        /// </summary>
        public List<ZENROVIA.Financial.Model.ItmeConfigModel> ConvertRowListToModel(DataRow[] pRows)
        {
            // Returns null, not an empty list, when pRows is null or has no elements. The
            // ConvertTableToModel callers inherit this behavior.
            List<ZENROVIA.Financial.Model.ItmeConfigModel> list = null;
            if (pRows != null && pRows.Length > 0)
            {
                list = new List<ZENROVIA.Financial.Model.ItmeConfigModel>(pRows.Length);
                foreach (DataRow row in pRows)
                {
                    list.Add(DataRowToModel(row));
                }
            }

            return list;
        }

        /// <summary>
        /// 指定的行列表转换为模型列表
        /// </summary>
        public List<ZENROVIA.Financial.Model.ItmeConfigModel> ConvertTableToModel(DataTable pTable)
        {
            // DataTable.Select with no filter returns every row in the table, so this maps the
            // whole table. pTable must not be null.
            return ConvertRowListToModel(pTable.Select());
        }

        #endregion 自定义方法 =====================================================
        #region 构造函数
        /// <summary>
        /// Leaves data access setup to the DalBase default constructor.
        /// </summary>
        public ItmeConfigDal()
        { }
        /// <summary>
        /// Passes the given IDataAccess to DalBase. The DataAccess used by the methods here comes
        /// from the base class.
        /// </summary>
        public ItmeConfigDal(IDataAccess pDataaccess) : base(pDataaccess)
        { }
        #endregion

        #region 【公共】方法

        /// <summary>
        /// 选择所有数据
        /// </summary>
        /// <returns></returns>
        public List<ZENROVIA.Financial.Model.ItmeConfigModel> SelectAll()
        {
            // Reads the whole table with no WHERE clause. Unlike the filtered lookups, it returns
            // an empty list, not null, when the table has no rows.
            string StrSql = string.Empty;
            DataTable Table = null;
            try
            {
                // Both branches build the same statement, so the database type does not change the
                // SQL text.
                if (PersistenceProperty.DatabaseType == DatabaseType.SQL2008)
                {
                    StrSql = string.Format("select {0} from {1}", ItmeConfigDal.ColNames, ItmeConfigDal.TableName);
                }
                else
                {
                    StrSql = string.Format("select {0} from {1}", ItmeConfigDal.ColNames, ItmeConfigDal.TableName);
                }
                // Only the first table of the returned DataSet is read.
                Table = DataAccess.ExecuteDataset(StrSql).Tables[0];
            }
            catch (Exception Err)
            {
                // The log entry records the class name, the error message and the SQL text, and
                // the exception is then rethrown to the caller.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", typeof(ItmeConfigDal).Name, Err.Message, StrSql));
                throw Err;
            }
            List<ZENROVIA.Financial.Model.ItmeConfigModel> List = new List<ZENROVIA.Financial.Model.ItmeConfigModel>(Table.Rows.Count);
            foreach (DataRow Row in Table.Rows)
            {
                List.Add(DataRowToModel(Row));
            }
            return List;
        }

        /// <summary>
        /// 按条件选择数据
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Refuses to run when the condition is empty or no parameters are given, so every
            // caller must bind at least one parameter. A call such as SelectByModel with an
            // all-null model fails here.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ItmeConfigDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string StrSql = string.Empty;
            DataTable Table = null;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQL2008)
                {
                    // The condition is placed verbatim after WHERE, which lets callers add clauses
                    // such as ORDER BY to the end of it.
                    StrSql = string.Format("select {0} from {1} where {2}", ItmeConfigDal.ColNames, ItmeConfigDal.TableName, pCondation);
                }
                else
                {
                    StrSql = string.Format("select {0} from {1} where {2}", ItmeConfigDal.ColNames, ItmeConfigDal.TableName, pCondation);
                }
                // The parameters are passed along with the statement, so the @-names used in the
                // condition must match the names in pCollection.
                Table = DataAccess.ExecuteDataset(StrSql, pCollection).Tables[0];
            }
            catch (Exception Err)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", typeof(ItmeConfigDal).Name, Err.Message, StrSql));
                throw Err;
            }

            return Table;
        }

        /// <summary>
        /// 根据主键查找数据
        /// </summary>
        /// <param name="pConfigCode">配置编码</param>
        public ZENROVIA.Financial.Model.ItmeConfigModel SelectOneByPrimary(string pConfigCode)
        {
            // Looks up a row by CONFIG_CODE and maps the first one found, or returns null when
            // none matches.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@CONFIG_CODE", pConfigCode);

            DataTable Table = SelectByCondation("CONFIG_CODE=@CONFIG_CODE", pCollection);

            if (Table != null && Table.Rows.Count > 0)
            {
                return DataRowToModel(Table.Rows[0]);
            }


            return null;
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <returns>插入结果</returns>
        public bool Insert(ZENROVIA.Financial.Model.ItmeConfigModel pItmeConfig)
        {
            // Inserts one row from the model. It returns true when the database reports at least
            // one affected row.
            bool flag = false;
            string StrSql = string.Empty;
            // The parameter names follow the same order as ColNames, so each value lands in the
            // column at the same position.
            string ParameterName = "@CONFIG_CODE,@CONFIG_NAME,@PUR_ITEM_CODE,@IS_AVAILABLE,@SUGGEST_PRIVCE,@ORGSIGN,@REMARK_INFO,@CONFIG_TYPE,@DEPT_CONFIG_TYPE,@SPECIAL_REMARK,@AUDIT_STATE,@STATE,@PUR_ITEM_VERSION,@CONFIG_PHONE,@CONFIG_CONTACT";
            string FiledName = ItmeConfigDal.ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQL2008)
                {
                    StrSql = string.Format("insert into {0}({1}) values({2}) ", ItmeConfigDal.TableName, FiledName, ParameterName);
                }
                else
                {
                    StrSql = string.Format("insert into {0}({1}) values({2}) ", ItmeConfigDal.TableName, FiledName, ParameterName);
                }
                QueryParameterCollection pCollection = new QueryParameterCollection();
                // Each empty string is turned into null on the caller's model before it is bound.
                // The model therefore changes after this call, and empty text is stored as null
                // rather than as an empty string.
                if (pItmeConfig.ConfigCode != null && pItmeConfig.ConfigCode.Length == 0)
                {
                    pItmeConfig.ConfigCode = null;
                }
                pCollection.Add("@CONFIG_CODE", pItmeConfig.ConfigCode);
                if (pItmeConfig.ConfigName != null && pItmeConfig.ConfigName.Length == 0)
                {
                    pItmeConfig.ConfigName = null;
                }
                pCollection.Add("@CONFIG_NAME", pItmeConfig.ConfigName);
                if (pItmeConfig.PurItemCode != null && pItmeConfig.PurItemCode.Length == 0)
                {
                    pItmeConfig.PurItemCode = null;
                }
                pCollection.Add("@PUR_ITEM_CODE", pItmeConfig.PurItemCode);
                if (pItmeConfig.IsAvailable != null && pItmeConfig.IsAvailable.Length == 0)
                {
                    pItmeConfig.IsAvailable = null;
                }
                pCollection.Add("@IS_AVAILABLE", pItmeConfig.IsAvailable);
                // SuggestPrivce is bound as it is, with no blank-to-null step, because it is not a
                // string property.
                pCollection.Add("@SUGGEST_PRIVCE", pItmeConfig.SuggestPrivce);
                if (pItmeConfig.Orgsign != null && pItmeConfig.Orgsign.Length == 0)
                {
                    pItmeConfig.Orgsign = null;
                }
                pCollection.Add("@ORGSIGN", pItmeConfig.Orgsign);
                if (pItmeConfig.RemarkInfo != null && pItmeConfig.RemarkInfo.Length == 0)
                {
                    pItmeConfig.RemarkInfo = null;
                }
                pCollection.Add("@REMARK_INFO", pItmeConfig.RemarkInfo);
                if (pItmeConfig.ConfigType != null && pItmeConfig.ConfigType.Length == 0)
                {
                    pItmeConfig.ConfigType = null;
                }
                pCollection.Add("@CONFIG_TYPE", pItmeConfig.ConfigType);
                if (pItmeConfig.DeptConfigType != null && pItmeConfig.DeptConfigType.Length == 0)
                {
                    pItmeConfig.DeptConfigType = null;
                }
                pCollection.Add("@DEPT_CONFIG_TYPE", pItmeConfig.DeptConfigType);
                if (pItmeConfig.SpecialRemark != null && pItmeConfig.SpecialRemark.Length == 0)
                {
                    pItmeConfig.SpecialRemark = null;
                }
                pCollection.Add("@SPECIAL_REMARK", pItmeConfig.SpecialRemark);
                if (pItmeConfig.AuditState != null && pItmeConfig.AuditState.Length == 0)
                {
                    pItmeConfig.AuditState = null;
                }
                pCollection.Add("@AUDIT_STATE", pItmeConfig.AuditState);
                if (pItmeConfig.State != null && pItmeConfig.State.Length == 0)
                {
                    pItmeConfig.State = null;
                }
                pCollection.Add("@STATE", pItmeConfig.State);
                if (pItmeConfig.PurItemVersion != null && pItmeConfig.PurItemVersion.Length == 0)
                {
                    pItmeConfig.PurItemVersion = null;
                }
                pCollection.Add("@PUR_ITEM_VERSION", pItmeConfig.PurItemVersion);
                if (pItmeConfig.ConfigPhone != null && pItmeConfig.ConfigPhone.Length == 0)
                {
                    pItmeConfig.ConfigPhone = null;
                }
                pCollection.Add("@CONFIG_PHONE", pItmeConfig.ConfigPhone);
                if (pItmeConfig.ConfigContact != null && pItmeConfig.ConfigContact.Length == 0)
                {
                    pItmeConfig.ConfigContact = null;
                }
                pCollection.Add("@CONFIG_CONTACT", pItmeConfig.ConfigContact);
                // ExecuteNonQuery returns the number of affected rows. Any count above zero counts
                // as success.
                flag = DataAccess.ExecuteNonQuery(StrSql, pCollection) > 0;
            }
            catch (Exception Err)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", typeof(ItmeConfigDal).Name, Err.Message, StrSql));
                throw Err;
            }

            return flag;
        }

        /// <summary>
		/// 修改数据
		/// </summary>
		/// <returns>修改结果</returns>
        public bool Update(ZENROVIA.Financial.Model.ItmeConfigModel pItmeConfig)
        {
            // Overwrites every non-key column of the row whose CONFIG_CODE matches the model's
            // ConfigCode. Null model fields are written as null, so a partly filled model clears
            // the columns that were not set. It returns false when no row has that code.
            bool flag = false;
            string StrSql = string.Empty;
            string SetValues = "[CONFIG_NAME]=@CONFIG_NAME,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[IS_AVAILABLE]=@IS_AVAILABLE,[SUGGEST_PRIVCE]=@SUGGEST_PRIVCE,[ORGSIGN]=@ORGSIGN,[REMARK_INFO]=@REMARK_INFO,[CONFIG_TYPE]=@CONFIG_TYPE,[DEPT_CONFIG_TYPE]=@DEPT_CONFIG_TYPE,[SPECIAL_REMARK]=@SPECIAL_REMARK,[AUDIT_STATE]=@AUDIT_STATE,[STATE]=@STATE,[PUR_ITEM_VERSION]=@PUR_ITEM_VERSION,[CONFIG_PHONE]=@CONFIG_PHONE,[CONFIG_CONTACT]=@CONFIG_CONTACT";
            // CONFIG_CODE is used only to find the row and is not in the SET list, so this method
            // cannot change a row's key.
            string StringWhere = "[CONFIG_CODE]=@CONFIG_CODE";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQL2008)
                {
                    StrSql = string.Format("update {0} set {1} where {2}", ItmeConfigDal.TableName, SetValues, StringWhere);
                }
                else
                {
                    StrSql = string.Format("update {0} set {1} where {2}", ItmeConfigDal.TableName, SetValues, StringWhere);
                }
                QueryParameterCollection pCollection = new QueryParameterCollection();
                // As in Insert, blank strings are turned into null on the caller's model before
                // binding.
                if (pItmeConfig.ConfigName != null && pItmeConfig.ConfigName.Length == 0)
                {
                    pItmeConfig.ConfigName = null;
                }
                pCollection.Add("@CONFIG_NAME", pItmeConfig.ConfigName);
                if (pItmeConfig.PurItemCode != null && pItmeConfig.PurItemCode.Length == 0)
                {
                    pItmeConfig.PurItemCode = null;
                }
                pCollection.Add("@PUR_ITEM_CODE", pItmeConfig.PurItemCode);
                if (pItmeConfig.IsAvailable != null && pItmeConfig.IsAvailable.Length == 0)
                {
                    pItmeConfig.IsAvailable = null;
                }
                pCollection.Add("@IS_AVAILABLE", pItmeConfig.IsAvailable);
                pCollection.Add("@SUGGEST_PRIVCE", pItmeConfig.SuggestPrivce);
                if (pItmeConfig.Orgsign != null && pItmeConfig.Orgsign.Length == 0)
                {
                    pItmeConfig.Orgsign = null;
                }
                pCollection.Add("@ORGSIGN", pItmeConfig.Orgsign);
                if (pItmeConfig.RemarkInfo != null && pItmeConfig.RemarkInfo.Length == 0)
                {
                    pItmeConfig.RemarkInfo = null;
                }
                pCollection.Add("@REMARK_INFO", pItmeConfig.RemarkInfo);
                if (pItmeConfig.ConfigType != null && pItmeConfig.ConfigType.Length == 0)
                {
                    pItmeConfig.ConfigType = null;
                }
                pCollection.Add("@CONFIG_TYPE", pItmeConfig.ConfigType);
                if (pItmeConfig.DeptConfigType != null && pItmeConfig.DeptConfigType.Length == 0)
                {
                    pItmeConfig.DeptConfigType = null;
                }
                pCollection.Add("@DEPT_CONFIG_TYPE", pItmeConfig.DeptConfigType);
                if (pItmeConfig.SpecialRemark != null && pItmeConfig.SpecialRemark.Length == 0)
                {
                    pItmeConfig.SpecialRemark = null;
                }
                pCollection.Add("@SPECIAL_REMARK", pItmeConfig.SpecialRemark);
                if (pItmeConfig.AuditState != null && pItmeConfig.AuditState.Length == 0)
                {
                    pItmeConfig.AuditState = null;
                }
                pCollection.Add("@AUDIT_STATE", pItmeConfig.AuditState);
                if (pItmeConfig.State != null && pItmeConfig.State.Length == 0)
                {
                    pItmeConfig.State = null;
                }
                pCollection.Add("@STATE", pItmeConfig.State);
                if (pItmeConfig.PurItemVersion != null && pItmeConfig.PurItemVersion.Length == 0)
                {
                    pItmeConfig.PurItemVersion = null;
                }
                pCollection.Add("@PUR_ITEM_VERSION", pItmeConfig.PurItemVersion);
                if (pItmeConfig.ConfigPhone != null && pItmeConfig.ConfigPhone.Length == 0)
                {
                    pItmeConfig.ConfigPhone = null;
                }
                pCollection.Add("@CONFIG_PHONE", pItmeConfig.ConfigPhone);
                if (pItmeConfig.ConfigContact != null && pItmeConfig.ConfigContact.Length == 0)
                {
                    pItmeConfig.ConfigContact = null;
                }
                pCollection.Add("@CONFIG_CONTACT", pItmeConfig.ConfigContact);
                // The key is bound without the blank-to-null step, so an empty ConfigCode is
                // compared as an empty string.
                pCollection.Add("@CONFIG_CODE", pItmeConfig.ConfigCode);

                flag = DataAccess.ExecuteNonQuery(StrSql, pCollection) > 0;
            }
            catch (Exception Err)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", typeof(ItmeConfigDal).Name, Err.Message, StrSql));
                throw Err;
            }

            return flag;
        }

        /// <summary>
		/// 按条件删除数据
		/// </summary>
        /// <param name="pCondation">更新条件</param>
        /// <param name="pCollection">参数集合</param>
		/// <returns>删除结果</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Deletes the rows that match a caller-built condition. It returns true when at least
            // one row is removed.
            bool flag = false;
            // The same guard as in SelectByCondation applies: a condition with no bound parameters
            // is refused, so an unfiltered delete cannot get through this method.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ItmeConfigDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string StrSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQL2008)
                {
                    StrSql = string.Format("delete from {0} where {1}", ItmeConfigDal.TableName, pCondation);
                }
                else
                {
                    StrSql = string.Format("delete from {0} where {1}", ItmeConfigDal.TableName, pCondation);
                }

                // The condition is placed verbatim after WHERE and runs with the caller's
                // parameters.
                flag = DataAccess.ExecuteNonQuery(StrSql, pCollection) > 0;
            }
            catch (Exception Err)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", typeof(ItmeConfigDal).Name, Err.Message, StrSql));
                throw Err;
            }
            return flag;
        }

        /// <summary>
		/// 根据主键删除数据
		/// </summary>
        /// <param name="pConfigCode">配置编码</param>
		/// <returns>修改结果</returns>
        public bool DeleteOneByPrimary(string pConfigCode)
        {
            // Deletes by key through DeleteByCondation. It returns false when no row has the given
            // code.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@CONFIG_CODE", pConfigCode);
            return DeleteByCondation("CONFIG_CODE=@CONFIG_CODE", pCollection);
        }

        /// <summary>
        /// 将DataRow转换为Model
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>模型</returns>
        public ZENROVIA.Financial.Model.ItmeConfigModel DataRowToModel(DataRow dr)
        {
            // Builds a model from whatever columns the row's table has. A missing column or a
            // DBNull value leaves that property at its default, and every text value is trimmed.
            // This lets partial result sets be mapped without errors.
            ZENROVIA.Financial.Model.ItmeConfigModel model = new ZENROVIA.Financial.Model.ItmeConfigModel();
            // The Contains check runs before the indexer, because reading a column that does not
            // exist would throw.
            if (dr.Table.Columns.Contains("CONFIG_CODE"))
            {
                if (dr["CONFIG_CODE"] != null && !Convert.IsDBNull(dr["CONFIG_CODE"]))
                {
                    model.ConfigCode = dr["CONFIG_CODE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("CONFIG_NAME"))
            {
                if (dr["CONFIG_NAME"] != null && !Convert.IsDBNull(dr["CONFIG_NAME"]))
                {
                    model.ConfigName = dr["CONFIG_NAME"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_CODE"))
            {
                if (dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
                {
                    model.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("IS_AVAILABLE"))
            {
                if (dr["IS_AVAILABLE"] != null && !Convert.IsDBNull(dr["IS_AVAILABLE"]))
                {
                    model.IsAvailable = dr["IS_AVAILABLE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("SUGGEST_PRIVCE"))
            {
                if (dr["SUGGEST_PRIVCE"] != null && !Convert.IsDBNull(dr["SUGGEST_PRIVCE"]))
                {
                    // The price is read as text and then parsed. For example, "12.50 " trims to
                    // "12.50" and parses to 12.5.
                    string temparg;
                    temparg = dr["SUGGEST_PRIVCE"].ToString().Trim();
                    if (!string.IsNullOrEmpty(temparg))
                    {
                        double temparg1;
                        // double.TryParse uses the current culture. Text that does not parse
                        // leaves SuggestPrivce unset instead of throwing.
                        if (double.TryParse(temparg, out temparg1))
                        {
                            model.SuggestPrivce = temparg1;
                        }
                    }
                }
            }
            if (dr.Table.Columns.Contains("ORGSIGN"))
            {
                if (dr["ORGSIGN"] != null && !Convert.IsDBNull(dr["ORGSIGN"]))
                {
                    model.Orgsign = dr["ORGSIGN"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("REMARK_INFO"))
            {
                if (dr["REMARK_INFO"] != null && !Convert.IsDBNull(dr["REMARK_INFO"]))
                {
                    model.RemarkInfo = dr["REMARK_INFO"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("CONFIG_TYPE"))
            {
                if (dr["CONFIG_TYPE"] != null && !Convert.IsDBNull(dr["CONFIG_TYPE"]))
                {
                    model.ConfigType = dr["CONFIG_TYPE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("DEPT_CONFIG_TYPE"))
            {
                if (dr["DEPT_CONFIG_TYPE"] != null && !Convert.IsDBNull(dr["DEPT_CONFIG_TYPE"]))
                {
                    model.DeptConfigType = dr["DEPT_CONFIG_TYPE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("SPECIAL_REMARK"))
            {
                if (dr["SPECIAL_REMARK"] != null && !Convert.IsDBNull(dr["SPECIAL_REMARK"]))
                {
                    model.SpecialRemark = dr["SPECIAL_REMARK"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("AUDIT_STATE"))
            {
                if (dr["AUDIT_STATE"] != null && !Convert.IsDBNull(dr["AUDIT_STATE"]))
                {
                    model.AuditState = dr["AUDIT_STATE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("STATE"))
            {
                if (dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
                {
                    model.State = dr["STATE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_VERSION"))
            {
                if (dr["PUR_ITEM_VERSION"] != null && !Convert.IsDBNull(dr["PUR_ITEM_VERSION"]))
                {
                    model.PurItemVersion = dr["PUR_ITEM_VERSION"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("CONFIG_PHONE"))
            {
                if (dr["CONFIG_PHONE"] != null && !Convert.IsDBNull(dr["CONFIG_PHONE"]))
                {
                    model.ConfigPhone = dr["CONFIG_PHONE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("CONFIG_CONTACT"))
            {
                if (dr["CONFIG_CONTACT"] != null && !Convert.IsDBNull(dr["CONFIG_CONTACT"]))
                {
                    model.ConfigContact = dr["CONFIG_CONTACT"].ToString().Trim();
                }
            }
            // Every property that was not read from the row keeps the value set by the model's
            // constructor.
            return model;
        }
        #endregion

	}
}
