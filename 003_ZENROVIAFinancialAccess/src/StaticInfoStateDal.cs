/*
 * Reads and writes STATIC_INFO_STATE rows, which hold an ID, year, type, period, unit, org code,
 * state and related codes, and builds period listings and automatic reports on top of them. The
 * basic select, insert, update and delete methods compose SQL from TableName and ColNames. They
 * pass values through a QueryParameterCollection to the inherited DataAccess, and on failure they
 * log the SQL and rethrow. GetConditionByModel turns a filter model into a where clause plus
 * parameters, which SelectInfoByModel and SelectPurExeInfoByModel wrap in their queries. The list
 * methods call those queries, insert a row for each missing period, query again and, in two of
 * them, merge duplicate rows in memory. AddAutoReportByModel opens the shared connection and a
 * transaction, raises the model's state, then passes control by year to other DAL classes that
 * write the reports, committing only if every step returns true.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// StaticInfoStateModel数据访问
    /// </summary>
    public class StaticInfoStateDal : DalBase
    {
        #region [ SELECT SQLServer ]
        /// <summary>
        /// Table name used by every generated CRUD statement. ColNames below lists the same
        /// fourteen columns in the order that Insert's placeholder list follows. SelectAll and
        /// SelectByCondation use it as their projection, so DataRowToModel finds every field.
        /// </summary>
        private const string TableName = "STATIC_INFO_STATE";
        //全字段
        private const string ColNames = "[ID],[YEAR],[TYPE],[PERIOD],[DATA_TYPE],[CREATE_TIME],[PUR_UNIT_ID],[STATE],[CREATE_USER],[OPERATOR_CODE],[IS_SUM],[ROLE_CODE],[ORG_CODE],[EXEC_TYPE]";
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public StaticInfoStateDal() : base() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pDataaccess"></param>
        public StaticInfoStateDal(IDataAccess pDataaccess) : base(pDataaccess) { }
        #region SelectAll
        /// <summary>
        /// 获取所有的信息
        /// </summary>
        public List<StaticInfoStateModel> SelectAll()
        {
            // Loads every row of the table and maps each one through DataRowToModel, so an empty
            // table yields an empty list rather than null. strSql is declared outside the try so
            // the catch can log the statement that failed.
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches build the same statement, so the result does not depend on
                // DatabaseType.
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Tables[0] is the single result set of the select; any failure in running it or
                // indexing it lands in the catch below.
                dt = this.DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception exp)
            {
                // The log line carries the concrete class name, the exception message and the SQL
                // text; the exception is then rethrown, so callers still see the failure.
                DalBase.Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", this.GetType().Name, exp.Message, strSql));
                throw exp;
            }
            // The list is sized to the row count up front. Mapping happens after the try, so an
            // exception raised while mapping a row is not logged by this method.
            List<StaticInfoStateModel> list = new List<StaticInfoStateModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(this.DataRowToModel(dr));
            }
            return list;
        }
        #endregion
        #region SelectByCondation
        /// <summary>
        /// 根据条件进行查询
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">参数列表</param>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A non-empty condition and at least one parameter are both required, so this method
            // cannot read the whole table. A null pCollection throws NullReferenceException at
            // this check. The condition text goes verbatim into the where clause, so it must use
            // only this table's columns and parameter names that are present in pCollection.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("StaticInfoStateDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string strSql = string.Empty;
            DataTable dt = null;
            //
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Returns the raw DataTable rather than models; callers such as SelectOneByPrimary
                // map the rows themselves.
                dt = this.DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception exp)
            {
                DalBase.Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", this.GetType().Name, exp.Message, strSql));
                throw exp;
            }
            return dt;
        }
        #endregion
        #region SelectOneByPrimaryKey
        /// <summary>
        /// 根据主键查询 只返回一行记录
        /// </summary>
        /// <param name="pId">主键</param>
        public StaticInfoStateModel SelectOneByPrimary(string pId)
        {
            /* 根据条件进行查询 */
            QueryParameterCollection coll = new QueryParameterCollection();//传入的参数
            // ID=@ID meets SelectByCondation's rule of a non-empty condition plus a parameter. If
            // several rows shared an ID, only the first one returned would be mapped; no match
            // gives null.
            coll.Add("@ID", pId);//编码
            DataTable dt = this.SelectByCondation("ID=@ID", coll);
            if (dt != null && dt.Rows.Count > 0)
            {
                return this.DataRowToModel(dt.Rows[0]);
            }
            return null;
        }
        #endregion
        #region Insert
        /// <summary>
        /// 增加一行。
        /// </summary>
        /// <param name="pStaticInfoState"></param>
        public bool Insert(StaticInfoStateModel pStaticInfoState)
        {
            // Inserts one row with all fourteen columns and returns true when the database reports
            // at least one affected row. The placeholders below follow ColNames position for
            // position.
            bool result = false;
            string strSql = string.Empty;
            string p_temp = "@ID,@YEAR,@TYPE,@PERIOD,@DATA_TYPE,@CREATE_TIME,@PUR_UNIT_ID,@STATE,@CREATE_USER,@OPERATOR_CODE,@IS_SUM,@ROLE_CODE,@ORG_CODE,@EXEC_TYPE";//字段临时变量
            string f_temp = ColNames;//字段临时变量
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)//SQLServer 数据库
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, f_temp, p_temp);
                }
                else//其他数据库 
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, f_temp, p_temp);
                }
                QueryParameterCollection p = new QueryParameterCollection();
                // Each empty string field is turned into null both on the passed model and in its
                // parameter, so blank input is stored as a null value and the caller's model is
                // changed. Type and CreateTime are passed as they are.
                if (pStaticInfoState.Id != null && pStaticInfoState.Id.Length == 0)
                    pStaticInfoState.Id = null;
                // Parameters are added in the same order as their placeholders, so a provider that
                // binds by position still lines them up; keep that order when adding a column.
                p.Add("@ID", pStaticInfoState.Id);
                if (pStaticInfoState.Year != null && pStaticInfoState.Year.Length == 0)
                    pStaticInfoState.Year = null;
                p.Add("@YEAR", pStaticInfoState.Year);
                p.Add("@TYPE", pStaticInfoState.Type);
                if (pStaticInfoState.Period != null && pStaticInfoState.Period.Length == 0)
                    pStaticInfoState.Period = null;
                p.Add("@PERIOD", pStaticInfoState.Period);
                if (pStaticInfoState.DataType != null && pStaticInfoState.DataType.Length == 0)
                    pStaticInfoState.DataType = null;
                p.Add("@DATA_TYPE", pStaticInfoState.DataType);
                p.Add("@CREATE_TIME", pStaticInfoState.CreateTime);
                if (pStaticInfoState.PurUnitId != null && pStaticInfoState.PurUnitId.Length == 0)
                    pStaticInfoState.PurUnitId = null;
                p.Add("@PUR_UNIT_ID", pStaticInfoState.PurUnitId);
                if (pStaticInfoState.State != null && pStaticInfoState.State.Length == 0)
                    pStaticInfoState.State = null;
                p.Add("@STATE", pStaticInfoState.State);
                if (pStaticInfoState.CreateUser != null && pStaticInfoState.CreateUser.Length == 0)
                    pStaticInfoState.CreateUser = null;
                p.Add("@CREATE_USER", pStaticInfoState.CreateUser);
                if (pStaticInfoState.OperatorCode != null && pStaticInfoState.OperatorCode.Length == 0)
                    pStaticInfoState.OperatorCode = null;
                p.Add("@OPERATOR_CODE", pStaticInfoState.OperatorCode);
                if (pStaticInfoState.IsSum != null && pStaticInfoState.IsSum.Length == 0)
                    pStaticInfoState.IsSum = null;
                p.Add("@IS_SUM", pStaticInfoState.IsSum);
                if (pStaticInfoState.RoleCode != null && pStaticInfoState.RoleCode.Length == 0)
                    pStaticInfoState.RoleCode = null;
                p.Add("@ROLE_CODE", pStaticInfoState.RoleCode);
                if (pStaticInfoState.OrgCode != null && pStaticInfoState.OrgCode.Length == 0)
                    pStaticInfoState.OrgCode = null;
                p.Add("@ORG_CODE", pStaticInfoState.OrgCode);
                if (pStaticInfoState.ExecType != null && pStaticInfoState.ExecType.Length == 0)
                    pStaticInfoState.ExecType = null;
                p.Add("@EXEC_TYPE", pStaticInfoState.ExecType);
                // The affected-row count becomes the result: 1 for a normal insert gives true, 0
                // gives false.
                result = this.DataAccess.ExecuteNonQuery(strSql, p) > 0;
            }
            catch (Exception exp)
            {
                DalBase.Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", this.GetType().Name, exp.Message, strSql));
                throw exp;
            }
            return result;
        }
        #endregion
        #region Update
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="pStaticInfoState"></param>
        public bool Update(StaticInfoStateModel pStaticInfoState)
        {
            // Sets every non-key column, including CREATE_TIME and STATE, of the row whose ID
            // matches, using whatever the model currently holds. The result is true when at least
            // one row changed.
            bool result = false;
            string strSql = string.Empty;
            string s_temp = "[YEAR]=@YEAR,[TYPE]=@TYPE,[PERIOD]=@PERIOD,[DATA_TYPE]=@DATA_TYPE,[CREATE_TIME]=@CREATE_TIME,[PUR_UNIT_ID]=@PUR_UNIT_ID,[STATE]=@STATE,[CREATE_USER]=@CREATE_USER,[OPERATOR_CODE]=@OPERATOR_CODE,[IS_SUM]=@IS_SUM,[ROLE_CODE]=@ROLE_CODE,[ORG_CODE]=@ORG_CODE,[EXEC_TYPE]=@EXEC_TYPE";//字段临时变量
            // The key appears only in the where clause, so this statement never changes a row's
            // ID.
            string w_temp = "[ID]=@ID";//字段临时变量
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)//SQLServer 数据库
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, s_temp, w_temp);
                }
                else//其他数据库 
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, s_temp, w_temp);
                }
                QueryParameterCollection p = new QueryParameterCollection();
                // Same blank-to-null normalization as Insert, again written back into the passed
                // model.
                if (pStaticInfoState.Year != null && pStaticInfoState.Year.Length == 0)
                    pStaticInfoState.Year = null;
                p.Add("@YEAR", pStaticInfoState.Year);
                p.Add("@TYPE", pStaticInfoState.Type);
                if (pStaticInfoState.Period != null && pStaticInfoState.Period.Length == 0)
                    pStaticInfoState.Period = null;
                p.Add("@PERIOD", pStaticInfoState.Period);
                if (pStaticInfoState.DataType != null && pStaticInfoState.DataType.Length == 0)
                    pStaticInfoState.DataType = null;
                p.Add("@DATA_TYPE", pStaticInfoState.DataType);
                p.Add("@CREATE_TIME", pStaticInfoState.CreateTime);
                if (pStaticInfoState.PurUnitId != null && pStaticInfoState.PurUnitId.Length == 0)
                    pStaticInfoState.PurUnitId = null;
                p.Add("@PUR_UNIT_ID", pStaticInfoState.PurUnitId);
                if (pStaticInfoState.State != null && pStaticInfoState.State.Length == 0)
                    pStaticInfoState.State = null;
                p.Add("@STATE", pStaticInfoState.State);
                if (pStaticInfoState.CreateUser != null && pStaticInfoState.CreateUser.Length == 0)
                    pStaticInfoState.CreateUser = null;
                p.Add("@CREATE_USER", pStaticInfoState.CreateUser);
                if (pStaticInfoState.OperatorCode != null && pStaticInfoState.OperatorCode.Length == 0)
                    pStaticInfoState.OperatorCode = null;
                p.Add("@OPERATOR_CODE", pStaticInfoState.OperatorCode);
                if (pStaticInfoState.IsSum != null && pStaticInfoState.IsSum.Length == 0)
                    pStaticInfoState.IsSum = null;
                p.Add("@IS_SUM", pStaticInfoState.IsSum);
                if (pStaticInfoState.RoleCode != null && pStaticInfoState.RoleCode.Length == 0)
                    pStaticInfoState.RoleCode = null;
                p.Add("@ROLE_CODE", pStaticInfoState.RoleCode);
                if (pStaticInfoState.OrgCode != null && pStaticInfoState.OrgCode.Length == 0)
                    pStaticInfoState.OrgCode = null;
                p.Add("@ORG_CODE", pStaticInfoState.OrgCode);
                if (pStaticInfoState.ExecType != null && pStaticInfoState.ExecType.Length == 0)
                    pStaticInfoState.ExecType = null;
                p.Add("@EXEC_TYPE", pStaticInfoState.ExecType);
                // @ID is added last because its placeholder comes after the SET list. Id is not
                // blank-normalized. An ID with no matching row affects 0 rows and returns false.
                p.Add("@ID", pStaticInfoState.Id);
                result = this.DataAccess.ExecuteNonQuery(strSql, p) > 0;
            }
            catch (Exception exp)
            {
                DalBase.Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", this.GetType().Name, exp.Message, strSql));
                throw exp;
            }
            return result;
        }
        #endregion
        #region Delete
        /// <summary>
        /// 按条件删除
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">参数列表</param>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Deletes every row that matches the caller's condition and returns true if at least
            // one row was removed. The same guard as SelectByCondation applies: an empty condition
            // or an empty parameter list throws before any SQL runs.
            bool result = false;
            //
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("StaticInfoStateDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string strSql = string.Empty;
            //
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // Zero matching rows is not an error; it simply yields false.
                result = this.DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception exp)
            {
                DalBase.Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", this.GetType().Name, exp.Message, strSql));
                throw exp;
            }
            return result;
        }
        /// <summary>
        /// 按主键删除
        /// </summary>
        /// <param name="pId">主键</param>
        public bool DeleteOneByPrimary(string pId)
        {
            //根据条件进行查询
            QueryParameterCollection coll = new QueryParameterCollection();//传入的参数
            // Delegates to DeleteByCondation with ID=@ID, which meets that method's rule of a
            // non-empty condition plus a parameter.
            coll.Add("@ID", pId);//编码
            return this.DeleteByCondation("ID=@ID", coll);
        }
        #endregion
        #region DataRowToModel
        /// <summary>
        /// DataRow 转换 StaticInfoStateModel
        /// </summary>
        /// <param name="dr">数据行</param>
        public StaticInfoStateModel DataRowToModel(DataRow dr)
        {
            // Builds a model from any DataRow, even one whose table has only some of these
            // columns. Each field is set only when its column exists and the value is not DBNull;
            // otherwise the model's default stays. String fields are trimmed.
            StaticInfoStateModel m_StaticInfoState = new StaticInfoStateModel();
            if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
            {
                m_StaticInfoState.Id = dr["ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("YEAR") && dr["YEAR"] != null && !Convert.IsDBNull(dr["YEAR"]))
            {
                m_StaticInfoState.Year = dr["YEAR"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("TYPE") && dr["TYPE"] != null && !Convert.IsDBNull(dr["TYPE"]))
            {
                // TYPE is read through its string form and int.TryParse, so both numeric and text
                // columns work. For example, " 3 " trims to "3" and gives 3, while an empty or
                // non-numeric value leaves Type unset.
                string cs = dr["TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(cs))
                {
                    int v1;
                    if (int.TryParse(cs, out v1))
                    {
                        m_StaticInfoState.Type = v1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PERIOD") && dr["PERIOD"] != null && !Convert.IsDBNull(dr["PERIOD"]))
            {
                m_StaticInfoState.Period = dr["PERIOD"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("DATA_TYPE") && dr["DATA_TYPE"] != null && !Convert.IsDBNull(dr["DATA_TYPE"]))
            {
                m_StaticInfoState.DataType = dr["DATA_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CREATE_TIME") && dr["CREATE_TIME"] != null && !Convert.IsDBNull(dr["CREATE_TIME"]))
            {
                // CREATE_TIME also goes through ToString and DateTime.TryParse, both of which use
                // the current culture. Text that does not parse leaves CreateTime at its default.
                string cs = dr["CREATE_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(cs))
                {
                    DateTime v1;
                    if (DateTime.TryParse(cs, out v1))
                    {
                        m_StaticInfoState.CreateTime = v1;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
            {
                m_StaticInfoState.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
            {
                m_StaticInfoState.State = dr["STATE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CREATE_USER") && dr["CREATE_USER"] != null && !Convert.IsDBNull(dr["CREATE_USER"]))
            {
                m_StaticInfoState.CreateUser = dr["CREATE_USER"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("OPERATOR_CODE") && dr["OPERATOR_CODE"] != null && !Convert.IsDBNull(dr["OPERATOR_CODE"]))
            {
                m_StaticInfoState.OperatorCode = dr["OPERATOR_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_SUM") && dr["IS_SUM"] != null && !Convert.IsDBNull(dr["IS_SUM"]))
            {
                m_StaticInfoState.IsSum = dr["IS_SUM"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ROLE_CODE") && dr["ROLE_CODE"] != null && !Convert.IsDBNull(dr["ROLE_CODE"]))
            {
                m_StaticInfoState.RoleCode = dr["ROLE_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ORG_CODE") && dr["ORG_CODE"] != null && !Convert.IsDBNull(dr["ORG_CODE"]))
            {
                m_StaticInfoState.OrgCode = dr["ORG_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXEC_TYPE") && dr["EXEC_TYPE"] != null && !Convert.IsDBNull(dr["EXEC_TYPE"]))
            {
                m_StaticInfoState.ExecType = dr["EXEC_TYPE"].ToString().Trim();
            }
            return m_StaticInfoState;
        }
        #endregion
        /// <summary>
        /// 查询上报季度
        /// </summary>
        /// <param name="year">年</param>
        /// <param name="unitId">单位Id</param>
        /// <returns></returns>
        public int SelectSumQuarter(string year, string unitId)
        {
            // This returns the highest period among quarterly rows ('1') in states 2, 5 or 6 for
            // this unit and year. If no row matches, Max yields NULL and 0 is returned.
            string sqlText = "select Max(t.period) from static_info_state t where t.type='1' and t.state in ('2','5','6')  AND t.PUR_UNIT_ID =@PurUnitId and t.year=@Year";
            // Unlike the CRUD methods, this query has no try/catch and does not branch on
            // DatabaseType, so errors propagate without being logged.
            QueryParameterCollection coll = new QueryParameterCollection();
            coll.Add("@PurUnitId", unitId);
            coll.Add("@Year", year);
            DataTable tb = this.DataAccess.ExecuteDataset(sqlText, coll).Tables[0];
            // An aggregate without GROUP BY always returns exactly one row, so Rows[0] exists. A
            // non-null maximum is read with int.Parse, so period text that is not a number throws
            // FormatException.
            return Convert.IsDBNull(tb.Rows[0][0]) ? 0 : int.Parse(tb.Rows[0][0].ToString());
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string GetConditionByModel(StaticInfoStateModel model
            , QueryParameterCollection coll)
        {
            // Builds a where clause from the model's non-empty filter fields and appends the
            // matching parameters to the caller's collection, so the same coll must be passed to
            // the query that uses the returned text. Eight fields filter: DataType, Type, Year,
            // PurUnitId, OrgCode, IsSum, Period and ExecType. Fields such as Id, State or
            // CreateUser are ignored.
            StringBuilder builder = new StringBuilder();
            // The leading 1=1 lets every filter begin with "and" and keeps the clause valid when
            // no filter is set, in which case it matches every row. For example, DataType "A" and
            // Period "2" give " 1=1  and DATA_TYPE = @DataType … and PERIOD = @Period" with two
            // parameters added.
            builder.AppendFormat(" 1=1 ");

            if (!string.IsNullOrEmpty(model.DataType))
            {
                coll.Add(new QueryParameter("@DataType", model.DataType));
                builder.AppendFormat(" and DATA_TYPE = @DataType \r\n ");
            }
            // Type is not a string, so it is tested through ObjectExtra.IsNullOrDBNull rather than
            // through string emptiness.
            if (!ObjectExtra.IsNullOrDBNull(model.Type))
            {
                coll.Add(new QueryParameter("@Type", model.Type));
                builder.AppendFormat(" and TYPE = @Type \r\n ");
            }

            if (!string.IsNullOrEmpty(model.Year))
            {
                coll.Add(new QueryParameter("@Year", model.Year));
                builder.AppendFormat(" and Year = @Year \r\n ");
            }
            if (!string.IsNullOrEmpty(model.PurUnitId))
            {
                coll.Add(new QueryParameter("@PurUnitId", model.PurUnitId));
                builder.AppendFormat(" and PUR_UNIT_ID = @PurUnitId \r\n ");
            }

            if (!string.IsNullOrEmpty(model.OrgCode))
            {
                coll.Add(new QueryParameter("@OrgCode", model.OrgCode));
                builder.AppendFormat(" and ORG_CODE = @OrgCode \r\n ");
            }
            if (!string.IsNullOrEmpty(model.IsSum))
            {
                coll.Add(new QueryParameter("@IsSum", model.IsSum));
                builder.AppendFormat(" and IS_SUM = @IsSum \r\n ");
            }
            if (!string.IsNullOrEmpty(model.Period))
            {
                coll.Add(new QueryParameter("@Period", model.Period));
                builder.AppendFormat(" and PERIOD = @Period \r\n ");
            }
            if (!string.IsNullOrEmpty(model.ExecType))
            {
                coll.Add(new QueryParameter("@ExecType", model.ExecType));
                builder.AppendFormat(" and EXEC_TYPE = @ExecType \r\n ");
            }
            return builder.ToString();
        }

        /// <summary>
        /// 获取填报信息
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <returns></returns>
        public DataTable SelectInfoListByModel(StaticInfoStateModel model
            , PurchaseUnitModel pUnit)
        {
            // Returns the listing for a year and report type after making sure each period the
            // type needs has a STATIC_INFO_STATE row. A missing Type returns null without logging.
            // A missing DataType or Year is logged and also returns null.
            if (ObjectExtra.IsNullOrDBNull(model.Type))
                return null;

            DataTable dt = null;
            int quarterNum = 0;
            if (ObjectExtra.IsNullOrDBNull(model.DataType)
                || ObjectExtra.IsNullOrDBNull(model.Type)
                || ObjectExtra.IsNullOrDBNull(model.Year))
            {
                DalBase.Log.Error(string.Format("{0}->SelectInfoListByModel:{1}\n", this.GetType().Name, "缺少必要查询条件...."));
                return null;
            }

            // quarterNum is the number of periods, numbered 1 to quarterNum, that the loop below
            // makes sure exist. A type not listed here leaves it at 0, so no rows are created for
            // it.
            switch (model.Type)
            {
                case (int)ReportType.Yearly:
                    quarterNum = (int)QuarterNumType.Year;
                    break;
                case (int)ReportType.Halfyear:
                    quarterNum = (int)QuarterNumType.Halfyear;
                    break;
                case (int)ReportType.Quarter:
                    quarterNum = (int)QuarterNumType.Quarter;
                    break;
                case (int)ReportType.Month:
                    quarterNum = (int)QuarterNumType.Month;
                    break;
                default:
                    break;
            }

            //根据条件进行查询
            dt = this.SelectInfoByModel(model);
            // Backfill runs only when the first query, filtered by whatever Period the caller set,
            // returned no table or fewer rows than quarterNum. Say quarterNum is 3 and rows exist
            // only for periods 1 and 3: the loop queries each period, finds period 2 empty and
            // inserts a row for it, and the final query returns all three.
            if (ObjectExtra.IsNullOrDBNull(dt) || dt.Rows.Count < quarterNum)
            {
                for (int i = 1; i <= quarterNum; i++)
                {
                    // The loop writes into the caller's model.Period; after the loop it is set to
                    // null, so a Period the caller passed in is lost once this method returns.
                    model.Period = i.ToString();
                    dt = this.SelectInfoByModel(model);
                    if (ObjectExtra.IsNullOrDBNull(dt) || dt.Rows.Count <= 0)
                    {
                        // The new row gets a fresh GUID in format N (32 hex digits, no hyphens) as
                        // its ID, the current time, the unit's PurUnitId and OrgCode, and copies
                        // of the model's DataType, OperatorCode, RoleCode, Type and Year. This
                        // overload leaves ExecType and IsSum unset.
                        StaticInfoStateModel ssModel = new StaticInfoStateModel();
                        ssModel.Period = i.ToString();

                        ssModel.Id = Guid.NewGuid().ToString("N");
                        ssModel.CreateTime = DateTime.Now;
                        // Insert turns this empty string into null before storing it.
                        ssModel.CreateUser = "";
                        ssModel.PurUnitId = pUnit.PurUnitId;
                        ssModel.OrgCode = pUnit.OrgCode;
                        ssModel.DataType = model.DataType;
                        ssModel.OperatorCode = model.OperatorCode;
                        ssModel.RoleCode = model.RoleCode;
                        ssModel.Type = model.Type;
                        ssModel.Year = model.Year;
                        // Insert's bool result is discarded, and each insert is a separate
                        // statement with no enclosing transaction. An exception from Insert
                        // escapes to the caller and leaves the rows already inserted for earlier
                        // periods in place.
                        this.Insert(ssModel);
                    }
                }
                // Period is cleared so the final query covers every period of the year and returns
                // the refreshed set.
                model.Period = null;
                dt = this.SelectInfoByModel(model);
            }
            return dt;
        }

        /// <summary>
        /// 获取填报信息
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <returns></returns>
        public DataTable SelectInfoListByModel(StaticInfoStateModel model
            , PurchaseUnitModel pUnit, bool isManager/*是否是管理员*/)
        {
            // Uses the same period backfill as the two-argument overload, but new rows also copy
            // ExecType. Afterwards, for callers that are not managers, it adjusts states and
            // merges duplicate rows in memory. The rows come from SelectInfoByModel's derived
            // table, so by position column 0 is ORG_CODE or PUR_UNIT_ID, 3 is PERIOD, 5 is STATE,
            // 6 is DATA_LEVEL and 7 is PUR_STATISTICS_CODE.
            if (ObjectExtra.IsNullOrDBNull(model.Type))
                return null;

            DataTable dt = null;
            int quarterNum = 0;
            if (ObjectExtra.IsNullOrDBNull(model.DataType)
                || ObjectExtra.IsNullOrDBNull(model.Type)
                || ObjectExtra.IsNullOrDBNull(model.Year))
            {
                DalBase.Log.Error(string.Format("{0}->SelectInfoListByModel:{1}\n", this.GetType().Name, "缺少必要查询条件...."));
                return null;
            }

            // Maps the report type to its period count exactly as the other overload does.
            switch (model.Type)
            {
                case (int)ReportType.Yearly:
                    quarterNum = (int)QuarterNumType.Year;
                    break;
                case (int)ReportType.Halfyear:
                    quarterNum = (int)QuarterNumType.Halfyear;
                    break;
                case (int)ReportType.Quarter:
                    quarterNum = (int)QuarterNumType.Quarter;
                    break;
                case (int)ReportType.Month:
                    quarterNum = (int)QuarterNumType.Month;
                    break;
                default:
                    break;
            }

            //根据条件进行查询
            dt = this.SelectInfoByModel(model);
            if (ObjectExtra.IsNullOrDBNull(dt) || dt.Rows.Count < quarterNum)
            {
                for (int i = 1; i <= quarterNum; i++)
                {
                    model.Period = i.ToString();
                    dt = this.SelectInfoByModel(model);
                    if (ObjectExtra.IsNullOrDBNull(dt) || dt.Rows.Count <= 0)
                    {
                        StaticInfoStateModel ssModel = new StaticInfoStateModel();
                        ssModel.Period = i.ToString();

                        ssModel.Id = Guid.NewGuid().ToString("N");
                        ssModel.CreateTime = DateTime.Now;
                        ssModel.CreateUser = "";
                        ssModel.PurUnitId = pUnit.PurUnitId;
                        ssModel.OrgCode = pUnit.OrgCode;
                        ssModel.DataType = model.DataType;
                        // ExecType is copied so that a later query filtered by the same ExecType
                        // finds the backfilled rows; without it, those periods would look empty on
                        // the next call.
                        ssModel.ExecType = model.ExecType;
                        ssModel.OperatorCode = model.OperatorCode;
                        ssModel.RoleCode = model.RoleCode;
                        ssModel.Type = model.Type;
                        ssModel.Year = model.Year;
                        this.Insert(ssModel);
                    }
                }
                model.Period = null;
                dt = this.SelectInfoByModel(model);
            }

            //如果是声场单位则去除创建时间为null的行。
            if (dt != null)
            {
                //将创建时间为空为置为用户不存在。
                if (!isManager)
                {
                    // For each row with a statistics code in column 7, that code's record is
                    // loaded. If the record names a CreateUser that UsersDal cannot find, the
                    // row's STATE in column 5 is forced to "0". Each such row costs up to two
                    // extra database queries through newly created DAL objects.
                    foreach (DataRow drCrDt in dt.Rows)
                    {
                        if (!string.IsNullOrEmpty(drCrDt[7].ToString()))
                        {
                            //判断是否为空，置空时为用户不存在。
                            StaStatisticsCodeDal ssdDal = new StaStatisticsCodeDal();
                            StaStatisticsCodeModel ssdModel = ssdDal.SelectOneByPrimary(drCrDt[7].ToString());
                            if (!string.IsNullOrEmpty(ssdModel.CreateUser))
                            {
                                UsersDal usDal = new UsersDal();
                                UsersModel usModel = usDal.SelectOneByPrimary(ssdModel.CreateUser);
                                if (usModel == null)
                                {
                                    //置为空
                                    drCrDt[5] = "0";
                                }
                            }
                        }
                    }

                    //当整改和驳回都存在时，保留驳回项。目的是：当驳回出现时，更改为覆盖,利用的是数据库自身的排序，由于覆盖中创建时间为null,创建时间不为null的行数据排序往往排在最后。可能是数据库的大小关系决定的吧。
                    DataTable dtCopy = dt.Copy();
                    // Reduces each pair of rows that share column 0 and PERIOD. For a pair with i
                    // after j, if row i's STATE parses above 0, the earlier row j is marked for
                    // removal; otherwise row i is marked. With rows 2 and 4 matching, STATE "3" in
                    // row 4 drops row 2, while STATE "0" drops row 4. Keys are compared on dtCopy
                    // and states are read from dt, which stays unchanged until the removals, so
                    // the indices agree.
                    List<int> removeIndexList = new List<int>();
                    for (int i = dtCopy.Rows.Count - 1; i >= 0; i--)
                    {
                        for (int j = i - 1; j >= 0; j--)
                        {
                            if (dtCopy.Rows[i][0].ToString().Equals(dtCopy.Rows[j][0].ToString()) && dtCopy.Rows[i][3].ToString().Equals(dtCopy.Rows[j][3].ToString()))
                            {
                                // A STATE that int.Parse cannot read, such as an empty string,
                                // throws here and is swallowed, so that pair is left unmarked.
                                try
                                {
                                    if (int.Parse(dt.Rows[i][5].ToString()) > 0)
                                    {
                                        // The scan over removeIndexList keeps each index in it
                                        // only once, so a row matched by several others is removed
                                        // only once.
                                        bool hasindex = false;
                                        foreach (int index in removeIndexList)
                                        {
                                            if (index == j) hasindex = true;

                                        }
                                        if (!hasindex)
                                            removeIndexList.Add(j);
                                    }
                                    else
                                    {
                                        bool hasindex = false;
                                        foreach (int index in removeIndexList)
                                        {
                                            if (index == i) hasindex = true;

                                        }
                                        if (!hasindex)
                                            removeIndexList.Add(i);
                                    }
                                }
                                catch
                                {

                                }
                            }
                        }
                    }
                    // Indices are removed from highest to lowest so that each RemoveAt leaves the
                    // positions of the indices still pending unchanged.
                    removeIndexList.Sort();
                    removeIndexList.Reverse();
                    foreach (int k in removeIndexList)
                    {
                        dt.Rows.RemoveAt(k);
                    }

                    //当驳回后进行修改时，为了使驳回项覆盖。原表中无创建时间，作为修改的采购单位变为空。然后使用第一段代码将其抹除。
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Rows whose STATE is now "0", including those forced to "0" above, have
                        // DATA_LEVEL and PUR_STATISTICS_CODE (columns 6 and 7) blanked.
                        if (dr[5].ToString().Equals("0"))
                        {
                            dr[6] = "";
                            dr[7] = "";
                        }
                    }
                }
            }

            // Managers get the backfilled result with none of the adjustments above.
            return dt;
        }

        /// <summary>
        /// 获取填报信息
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <returns></returns>
        public DataTable SelectPurExeInfoListByModel(StaticInfoStateModel model
            , PurchaseUnitModel pUnit, bool isManager/*是否是管理员*/)
        {
            // Lists raw STATIC_INFO_STATE rows through SelectPurExeInfoByModel, marks backfilled
            // rows with IsSum according to the caller's role, and merges duplicate rows for every
            // caller, manager or not. Because that query selects *, column positions follow the
            // table's own column order, not ColNames.
            if (ObjectExtra.IsNullOrDBNull(model.Type))
                return null;

            DataTable dt = null;
            int quarterNum = 0;
            if (ObjectExtra.IsNullOrDBNull(model.DataType)
                || ObjectExtra.IsNullOrDBNull(model.Type)
                || ObjectExtra.IsNullOrDBNull(model.Year))
            {
                DalBase.Log.Error(string.Format("{0}->SelectInfoListByModel:{1}\n", this.GetType().Name, "缺少必要查询条件...."));
                return null;
            }

            switch (model.Type)
            {
                case (int)ReportType.Yearly:
                    quarterNum = (int)QuarterNumType.Year;
                    break;
                case (int)ReportType.Halfyear:
                    quarterNum = (int)QuarterNumType.Halfyear;
                    break;
                case (int)ReportType.Quarter:
                    quarterNum = (int)QuarterNumType.Quarter;
                    break;
                case (int)ReportType.Month:
                    quarterNum = (int)QuarterNumType.Month;
                    break;
                default:
                    break;
            }

            //根据条件进行查询
            dt = this.SelectPurExeInfoByModel(model);
            if (ObjectExtra.IsNullOrDBNull(dt) || dt.Rows.Count < quarterNum)
            {
                for (int i = 1; i <= quarterNum; i++)
                {
                    model.Period = i.ToString();
                    dt = this.SelectPurExeInfoByModel(model);
                    if (ObjectExtra.IsNullOrDBNull(dt) || dt.Rows.Count <= 0)
                    {
                        StaticInfoStateModel ssModel = new StaticInfoStateModel();
                        ssModel.Period = i.ToString();

                        ssModel.Id = Guid.NewGuid().ToString("N");
                        ssModel.CreateTime = DateTime.Now;
                        ssModel.CreateUser = "";
                        ssModel.PurUnitId = pUnit.PurUnitId;
                        ssModel.OrgCode = pUnit.OrgCode;
                        ssModel.DataType = model.DataType;
                        ssModel.ExecType = model.ExecType;
                        ssModel.OperatorCode = model.OperatorCode;
                        ssModel.RoleCode = model.RoleCode;
                        ssModel.Type = model.Type;
                        ssModel.Year = model.Year;
                        // Backfilled rows get IsSum "1" for managers and "0" otherwise, so a later
                        // query filtered on the same IsSum finds them.
                        if (isManager)
                        {
                            ssModel.IsSum = "1";
                        }
                        else
                        {
                            ssModel.IsSum = "0";
                        }
                        this.Insert(ssModel);
                    }
                }
                model.Period = null;
                dt = this.SelectPurExeInfoByModel(model);
            }

            //如果是声场单位则去除创建时间为null的行。
            if (dt != null)
            {
                //将创建时间为空为置为用户不存在。
                foreach (DataRow drCrDt in dt.Rows)
                {
                    // Empty values in column 7 are set to "0" before the duplicate pass.
                    if (string.IsNullOrEmpty(drCrDt[7].ToString()))
                    {
                        //判断是否为空，置空时为用户不存在。
                        drCrDt[7] = "0";
                    }
                }

                //当整改和驳回都存在时，保留驳回项。目的是：当驳回出现时，更改为覆盖,利用的是数据库自身的排序，由于覆盖中创建时间为null,创建时间不为null的行数据排序往往排在最后。可能是数据库的大小关系决定的吧。
                DataTable dtCopy = dt.Copy();
                List<int> removeIndexList = new List<int>();
                // Same pairwise merge as the other overload, keyed on columns 0 and 3 and decided
                // by whether column 5 parses above 0. A column 5 value that does not parse makes
                // int.Parse throw inside the swallowed try, so that pair is kept.
                for (int i = dtCopy.Rows.Count - 1; i >= 0; i--)
                {
                    for (int j = i - 1; j >= 0; j--)
                    {
                        if (dtCopy.Rows[i][0].ToString().Equals(dtCopy.Rows[j][0].ToString()) && dtCopy.Rows[i][3].ToString().Equals(dtCopy.Rows[j][3].ToString()))
                        {
                            try
                            {
                                if (int.Parse(dt.Rows[i][5].ToString()) > 0)
                                {
                                    bool hasindex = false;
                                    foreach (int index in removeIndexList)
                                    {
                                        if (index == j) hasindex = true;

                                    }
                                    if (!hasindex)
                                        removeIndexList.Add(j);
                                }
                                else
                                {
                                    bool hasindex = false;
                                    foreach (int index in removeIndexList)
                                    {
                                        if (index == i) hasindex = true;

                                    }
                                    if (!hasindex)
                                        removeIndexList.Add(i);
                                }
                            }
                            catch
                            {

                            }
                        }
                    }
                }
                // Removing from the highest index down keeps the pending indices valid, as in the
                // other overload.
                removeIndexList.Sort();
                removeIndexList.Reverse();
                foreach (int k in removeIndexList)
                {
                    dt.Rows.RemoveAt(k);
                }
            }

            // Unlike the other overload, no columns are blanked before returning.
            return dt;
        }

        /// <summary>
        /// 获取填报信息
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <returns></returns>
        public DataTable SelectInfoByModel(StaticInfoStateModel model)
        {
            // Returns each period's state row for the filter model, combined with states from the
            // statistics codes. On SQL Server it returns null without running any query. Otherwise
            // the filter text and its parameters are built first and then wrapped around a derived
            // table.
            DataTable dt = null;
            string strSql = "";
            QueryParameterCollection coll = new QueryParameterCollection();
            if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
            {
                return null;
            }
            else
            {
                // The where clause filters the outer select over the derived table, so it can use
                // only the columns that table exposes: TYPE, Year, PERIOD, DATA_TYPE, STATE,
                // DATA_LEVEL, PUR_STATISTICS_CODE and EXEC_TYPE, plus ORG_CODE in the first
                // variant or PUR_UNIT_ID in the second.
                strSql = this.GetConditionByModel(model, coll);
                try
                {
                    //根据条件进行查询
                    if (!string.IsNullOrEmpty(model.OrgCode))
                    {

                        // With an OrgCode, each STATIC_INFO_STATE row is left-joined to
                        // STA_STATISTICS_CODE records with DATA_LEVEL '1' that match year, type,
                        // period, org code and exec type; a row with no match reports STATE '0'.
                        // ORDER BY uses Int(PERIOD), so periods sort as numbers, for example 2
                        // before 10.
                        strSql = string.Format("select {0} from {1} where {2}", "*", "(SELECT STATIC_INFO_STATE.ORG_CODE, STATIC_INFO_STATE.TYPE, STATIC_INFO_STATE.Year, STATIC_INFO_STATE.PERIOD, STATIC_INFO_STATE.DATA_TYPE, IIf(IsNull(V_STA_STATISTICS_LOCAL.STATE),'0',V_STA_STATISTICS_LOCAL.STATE) AS STATE, V_STA_STATISTICS_LOCAL.DATA_LEVEL, V_STA_STATISTICS_LOCAL.PUR_STATISTICS_CODE,STATIC_INFO_STATE.EXEC_TYPE FROM STATIC_INFO_STATE LEFT JOIN (SELECT * FROM STA_STATISTICS_CODE WHERE (((STA_STATISTICS_CODE.DATA_LEVEL)='1')) ) V_STA_STATISTICS_LOCAL ON (STATIC_INFO_STATE.YEAR = V_STA_STATISTICS_LOCAL.EXECUTESIT_YEAR) AND (STATIC_INFO_STATE.TYPE = V_STA_STATISTICS_LOCAL.TYPE) AND (STATIC_INFO_STATE.PERIOD = V_STA_STATISTICS_LOCAL.EXECUTESIT_PERIOD) AND (STATIC_INFO_STATE.ORG_CODE = V_STA_STATISTICS_LOCAL.ORG_CODE) AND (STATIC_INFO_STATE.EXEC_TYPE = V_STA_STATISTICS_LOCAL.EXEC_TYPE)  ORDER BY STATIC_INFO_STATE.TYPE, STATIC_INFO_STATE.Year, Int(PERIOD))", strSql);
                    }
                    else
                    {
                        // Without an OrgCode, the inner query takes, per unit, year, type, period
                        // and exec type, the lowest STATE among statistics codes whose state is at
                        // least 0, or '0' if there are none, comparing exec types after Trim. It
                        // then left-joins the summary state from V_STA_STATISTICS_SUM by org code.
                        // The reported STATE is DATA_LEVEL + summary STATE when the summary state
                        // is above 0, otherwise the unit's own state.
                        strSql = string.Format("select {0} from {1} where {2}", "*", "(SELECT V_REPORT_STATE.PUR_UNIT_ID, V_REPORT_STATE.TYPE, V_REPORT_STATE.Year, V_REPORT_STATE.PERIOD, V_REPORT_STATE.DATA_TYPE, IIf(Int(V_CURRENT_SUM_STATE.STATE)>0,V_CURRENT_SUM_STATE.DATA_LEVEL+V_CURRENT_SUM_STATE.STATE,V_REPORT_STATE.STATE) AS STATE, V_CURRENT_SUM_STATE.DATA_LEVEL, V_CURRENT_SUM_STATE.PUR_STATISTICS_CODE,V_REPORT_STATE.EXEC_TYPE FROM (SELECT STATIC_INFO_STATE.PUR_UNIT_ID, STATIC_INFO_STATE.TYPE, STATIC_INFO_STATE.Year, STATIC_INFO_STATE.PERIOD, STATIC_INFO_STATE.DATA_TYPE, IIf(IsNull(V_REPORT_UNIT_STATE.STATE),'0',V_REPORT_UNIT_STATE.STATE) AS STATE, STATIC_INFO_STATE.EXEC_TYPE AS EXEC_TYPE FROM STATIC_INFO_STATE LEFT JOIN (SELECT First(STA_STATISTICS_CODE.REPORT_UNIT_ID) AS REPORT_UNIT_ID, First(STA_STATISTICS_CODE.EXECUTESIT_YEAR) AS [YEAR], First(STA_STATISTICS_CODE.EXECUTESIT_PERIOD) AS PERIOD, Min(STA_STATISTICS_CODE.STATE) AS STATE, First(STA_STATISTICS_CODE.TYPE) AS TYPE, STA_STATISTICS_CODE.EXEC_TYPE AS EXEC_TYPE FROM STA_STATISTICS_CODE WHERE (((Int([STA_STATISTICS_CODE].[STATE]))>=0)) GROUP BY STA_STATISTICS_CODE.REPORT_UNIT_ID, STA_STATISTICS_CODE.EXECUTESIT_YEAR, STA_STATISTICS_CODE.TYPE, STA_STATISTICS_CODE.EXECUTESIT_PERIOD, STA_STATISTICS_CODE.EXEC_TYPE ) V_REPORT_UNIT_STATE ON (STATIC_INFO_STATE.YEAR = V_REPORT_UNIT_STATE.YEAR) AND (STATIC_INFO_STATE.TYPE = V_REPORT_UNIT_STATE.TYPE) AND (STATIC_INFO_STATE.PERIOD = V_REPORT_UNIT_STATE.PERIOD) AND (STATIC_INFO_STATE.PUR_UNIT_ID = V_REPORT_UNIT_STATE.REPORT_UNIT_ID) AND (Trim(STATIC_INFO_STATE.EXEC_TYPE) =Trim( V_REPORT_UNIT_STATE.EXEC_TYPE))) V_REPORT_STATE LEFT JOIN (SELECT STATIC_INFO_STATE.EXEC_TYPE,STATIC_INFO_STATE.PUR_UNIT_ID, STATIC_INFO_STATE.TYPE, STATIC_INFO_STATE.Year, STATIC_INFO_STATE.PERIOD, STATIC_INFO_STATE.DATA_TYPE, IIf(IsNull(V_STA_STATISTICS_SUM.STATE),'0',V_STA_STATISTICS_SUM.STATE) AS STATE, V_STA_STATISTICS_SUM.DATA_LEVEL, V_STA_STATISTICS_SUM.PUR_STATISTICS_CODE FROM STATIC_INFO_STATE LEFT JOIN V_STA_STATISTICS_SUM ON (STATIC_INFO_STATE.ORG_CODE = V_STA_STATISTICS_SUM.ORG_CODE) AND (STATIC_INFO_STATE.PERIOD = V_STA_STATISTICS_SUM.EXECUTESIT_PERIOD) AND (STATIC_INFO_STATE.TYPE = V_STA_STATISTICS_SUM.TYPE) AND (STATIC_INFO_STATE.YEAR = V_STA_STATISTICS_SUM.EXECUTESIT_YEAR)  AND (STATIC_INFO_STATE.PERIOD = V_STA_STATISTICS_SUM.EXECUTESIT_PERIOD) and (STATIC_INFO_STATE.EXEC_TYPE = V_STA_STATISTICS_SUM.EXEC_TYPE) ) V_CURRENT_SUM_STATE ON (V_REPORT_STATE.PUR_UNIT_ID = V_CURRENT_SUM_STATE.PUR_UNIT_ID) AND (V_REPORT_STATE.TYPE = V_CURRENT_SUM_STATE.TYPE) AND (V_REPORT_STATE.Year = V_CURRENT_SUM_STATE.Year) AND (V_REPORT_STATE.PERIOD = V_CURRENT_SUM_STATE.PERIOD)  AND (V_REPORT_STATE.EXEC_TYPE = V_CURRENT_SUM_STATE.EXEC_TYPE) ORDER BY V_REPORT_STATE.TYPE, V_REPORT_STATE.Year, Int(V_REPORT_STATE.PERIOD))", strSql);
                    }
                    // Only the parameters that GetConditionByModel added are passed; the derived
                    // tables themselves use none.
                    dt = this.DataAccess.ExecuteDataset(strSql, coll).Tables[0];
                }
                catch (Exception exp)
                {
                    DalBase.Log.Error(string.Format("{0}->SelectInfoByModel:{1}\nSQL:{2}", this.GetType().Name, exp.Message, strSql));
                    // throw; rethrows with the original stack trace after logging.
                    throw;
                }
                finally
                {

                }
            }
            return dt;
        }

        /// <summary>
        /// 获取填报信息
        /// </summary>
        /// <param name="model">查询条件</param>
        /// <returns></returns>
        public DataTable SelectPurExeInfoByModel(StaticInfoStateModel model)
        {
            // Returns the STATIC_INFO_STATE rows that match the filter model using select *, so
            // every stored column comes back in table order. Only the path for databases other
            // than SQL Server logs a failure before rethrowing.
            DataTable dt = null;
            string strSql = "";
            QueryParameterCollection coll = new QueryParameterCollection();
            if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
            {
                // SQL Server runs the same plain select of the table as the branch below.
                strSql = string.Format("select {0} from {1} where {2}", "*", TableName, this.GetConditionByModel(model, coll));
                dt = this.DataAccess.ExecuteDataset(strSql, coll).Tables[0];
            }
            else
            {
                strSql = this.GetConditionByModel(model, coll);
                try
                {
                    //根据条件进行查询
                    if (!string.IsNullOrEmpty(model.OrgCode))
                    {

                        // Both OrgCode branches build the same statement; the filter itself
                        // already includes ORG_CODE when it is set.
                        strSql = string.Format("select {0} from {1} where {2}", "*", TableName, strSql);
                    }
                    else
                    {
                        strSql = string.Format("select {0} from {1} where {2}", "*", TableName, strSql);
                    }
                    dt = this.DataAccess.ExecuteDataset(strSql, coll).Tables[0];
                }
                catch (Exception exp)
                {
                    DalBase.Log.Error(string.Format("{0}->SelectInfoByModel:{1}\nSQL:{2}", this.GetType().Name, exp.Message, strSql));
                    throw;
                }
                finally
                {

                }
            }
            return dt;
        }

        /// <summary>
        /// 新建自动统计报表
        /// </summary>
        /// <param name="pModel"></param>
        /// <returns></returns>
        public bool AddAutoReportByModel(StaticInfoStateModel pModel, PurchaseUnitModel pUnit, bool isManager/*是否为管理员*/)
        {
            // In one transaction on the shared connection, raises the state row to Checking if it
            // is below it, then generates the automatic reports for its year. Returns true only if
            // every step succeeded and was committed. Year, Period and Type are required; a
            // missing one is logged and returns false before the connection is opened.
            if (ObjectExtra.IsNullOrDBNull(pModel.Year)
                || ObjectExtra.IsNullOrDBNull(pModel.Period)
                || ObjectExtra.IsNullOrDBNull(pModel.Type))
            {
                DalBase.Log.Error(string.Format("{0}->AddReportByModel:{1}\n", "StaStatisticsCodeDal", "缺少必要查询条件...."));
                return false;
            }
            // This second DAL is built on the same DataAccess, so its Update runs on the
            // connection and transaction opened below.
            StaticInfoStateDal stateDal = new StaticInfoStateDal(DataAccess);
            bool result = true;
            SingleTransaction trans = null;
            try
            {
                // The connection is opened before the transaction begins; the finally block below
                // closes it after commit, rollback or exception alike.
                DataAccess.Open();
                //开启事务
                trans = new SingleTransaction(DataAccess);
                trans.Begin();

                //先修改状态
                if (int.Parse(pModel.State) < (int)StaticPlanState.Checking)
                {
                    // The check above reads State with int.Parse, so a null or non-numeric State
                    // throws, and the catch turns that into a rollback and rethrow. The new state
                    // is written into the passed model before the update and stays there even if
                    // the transaction is later rolled back.
                    pModel.State = ((int)StaticPlanState.Checking).ToString();
                    //设置状态
                    result = stateDal.Update(pModel);
                }

                //批复年度计划执行情况可能会有多个
                if (result)
                    result = this.AddAutoReport(DataAccess, pModel.Id, pModel.Type, pModel.Year, pModel.Period, pUnit, pModel.ExecType, isManager);
                // AddAutoReport receives the model's Id as the statistics code. If State was
                // already at or past Checking, the update is skipped and result stays true. A
                // false from either step rolls back, so neither the state change nor any report
                // rows are kept.
                if (result)
                    trans.Commit();
                else trans.Rollback();
            }
            catch
            {
                // trans is still null if Open or the SingleTransaction constructor threw, so
                // rollback is attempted only when a transaction exists; the exception then
                // propagates to the caller.
                if (trans != null)
                {
                    trans.Rollback();
                }
                result = false;
                throw;
            }
            finally
            {
                // Closes the connection whenever DataAccess reports it open, on every path out of
                // the try.
                if (!DataAccess.IsClosed)
                {
                    DataAccess.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// 新建自动统计报表
        /// </summary>
        /// <param name="pModel"></param>
        /// <returns></returns>
        bool AddAutoReport(IDataAccess DataAccess, string PurStatisticsCode, int? Type, string Year, string Period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            bool tag = true;

            // Chooses the report generator by numeric year: "2016" parses below 2017 and takes the
            // older path, while 2017 and later take the newer one. A non-numeric Year throws
            // FormatException, which AddAutoReportByModel handles by rolling back.
            if (int.Parse(Year) < 2017)
                tag = Add2016AutoReport(DataAccess, PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            else
                tag = Add2017AutoReport(DataAccess, PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);

            return tag;
        }

        /// <summary>
        /// 新建自动统计报表
        /// </summary>
        /// <param name="pModel"></param>
        /// <returns></returns>
        bool Add2016AutoReport(IDataAccess DataAccess, string PurStatisticsCode, int? Type, string Year, string Period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            bool tag = true;

            // The DataAccess parameter hides the inherited property inside these methods, so every
            // generator uses the connection and transaction that AddAutoReportByModel opened.
            PlanStatSumDal planSumDal = new PlanStatSumDal(DataAccess);//计划执行情况(本机关、直属机构、直属机构汇总)
            ExecutesituationBaseoutDal baseOutDal = new ExecutesituationBaseoutDal(DataAccess);//审批结果(本机关、直属机构、领取单位及直属机构汇总～系统外基础信息)
            ExecutesituationItemoutDal itemOutDal = new ExecutesituationItemoutDal(DataAccess);//审批结果(本机关、直属机构、领取单位及直属机构汇总～采购品目信息)

            // The three generators run in sequence with the same arguments, each only if the
            // previous one returned true. The first false skips the rest and is returned, which
            // makes AddAutoReportByModel roll back everything.
            if (tag) tag = planSumDal.AddAutoReport(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            if (tag) tag = baseOutDal.AddAutoReport(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            if (tag) tag = itemOutDal.AddAutoReport(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);

            return tag;
        }

        /// <summary>
        /// 新建自动统计报表
        /// </summary>
        /// <param name="pModel"></param>
        /// <returns></returns>
        bool Add2017AutoReport(IDataAccess DataAccess, string PurStatisticsCode, int? Type, string Year, string Period, PurchaseUnitModel pUnit, string execType, bool isManager)
        {
            bool tag = true;

            PlanStatSum2017Dal planSumDal = new PlanStatSum2017Dal(DataAccess);//计划执行情况-10万元以上批复项目(本机关、直属机构、直属机构汇总)
            ExecutesituationBaseTempDal baseTempDal = new ExecutesituationBaseTempDal(DataAccess);//计划执行情况-10万元以上中标成交项目(本机关、直属机构、直属机构汇总)
            ExecutesituationBaseoutDal baseOutDal = new ExecutesituationBaseoutDal(DataAccess);//计划执行情况-10万元以上中标成交项目(本机关、直属机构、直属机构汇总)前四项
            ExecutesituationItemoutDal itemOutDal = new ExecutesituationItemoutDal(DataAccess);//计划执行情况-10万元以上中标成交项目(本机关、直属机构、直属机构汇总)后五项

            // The two generators run in sequence on the shared DataAccess; the second runs only if
            // the first returns true, and a false from either is returned and causes a rollback.
            if (tag) tag = planSumDal.AddAutoReport(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);
            if (tag) tag = baseTempDal.AddAutoReport(PurStatisticsCode, Type, Year, Period, pUnit, execType, isManager);

            return tag;
        }
    }
}
