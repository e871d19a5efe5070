/*
 * Reads and writes rows of the STA_PUR_EXPANDINFO statistics table through the DataAccess object
 * inherited from DalBase. SQL text is built by formatting the table name, the column list and
 * caller conditions, and values are bound through a QueryParameterCollection. Model-returning
 * reads either go through SelectByCondation or run their own SELECT, and then hand each DataRow to
 * DataRowToModel. Insert and Update copy every model field into named parameters, turning empty
 * strings into null first, while deletes go through DeleteByCondation.
 * SelectStaPurExperInfoByCurrentGrade instead returns a DataTable of ten summary rows that total
 * each count column by central, provincial, city and county area level.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// StaPurExpandinfo数据库访问层。
    /// </summary>
    public class StaPurExpandinfoDal : DalBase
    {
        #region SQL辅助

        #region 字段定义
        /// <summary>
        /// 定义表里全部列名,以便于Sql语句中使用
        /// </summary>
        /// <remarks>
        /// 区分字符是为了避免SqlServer和Oracle的保留字。
        /// </remarks>
        private const string ColNames = "[PUR_STATISTICS_CODE],[AREA_CODE],[ESTABLISHED_EXPERTDB],[EXPERT_NUMBER],[TAKEN_EXPERT_NUMBER],[EXTRACT_EXPERT_NUMBER],[EXPERT_TAKEIN_NUMBER],[PUR_NEEDSINFO_NUMBER],[BIDDER_TRAN_RESULT],[POLICIES_REGU_NUMBER],[DECISION_ANNOU_NUMBER],[TOTAL],[STATE],[RELATION_GRADE],[EXECUTESIT_PERIOD],[EXECUTESIT_YEAR],[TYPE],[CREATE_USER],[CREATE_DATATIME],[OPERATOR_CODE],[PUR_UNIT_CODE]";
        #endregion
        #region 表明定义
        /// <summary>
        /// Table name spliced into every generated statement. The summary query in
        /// SelectStaPurExperInfoByCurrentGrade spells it out itself, so renaming the table means
        /// changing both places.
        /// </summary>
        private const string TableName = "STA_PUR_EXPANDINFO";
        #endregion
        #endregion
        /// <summary>
        /// 查询抽取专家维度 三级政采方向方式 方方三统计表
        /// </summary>
        /// <param name="type">方式</param>
        /// <param name="year">年份</param>
        /// <param name="period">期间</param>
        /// <param name="unitTreeCode">树级联的单位代码</param>
        /// <returns>List<StaPurExpandinfoModel></returns>
        public List<StaPurExpandinfoModel> SelectListByPeriod(int type, int year, int period, string unitTreeCode)
        {
            // Selects only T.*, so the joined PURCHASE_UNIT columns serve only as a filter and
            // never reach DataRowToModel.
            StringBuilder sbSql = new StringBuilder("SELECT T.*");
            sbSql.AppendLine();
            // Although this is a LEFT OUTER JOIN, the WHERE clause below tests
            // PU.BUG_RAL_TREE_CODE. A statistics row with no matching purchase unit has a NULL
            // tree code there and is therefore dropped.
            sbSql.AppendFormat("FROM {0} T LEFT OUTER JOIN PURCHASE_UNIT PU ON T.PUR_UNIT_CODE=PU.PUR_UNIT_ID", TableName);
            sbSql.AppendLine();
            sbSql.Append("WHERE T.TYPE=@Type AND T.EXECUTESIT_YEAR=@Year AND T.EXECUTESIT_PERIOD=@Period");
            // Prefix match on the unit tree code. The trailing % is appended to the bound value,
            // so the pattern stays a parameter rather than text in the SQL.
            sbSql.Append(" AND PU.BUG_RAL_TREE_CODE LIKE @TreeCode");

            QueryParameterCollection pCollection = new QueryParameterCollection();
            // Type, year and period are ints but are bound as their decimal strings, e.g. year
            // 2015 becomes "2015". This matches the model, where EXECUTESIT_YEAR and the others
            // are stored as strings.
            pCollection.Add("Type", type.ToString());
            pCollection.Add("Year", year.ToString());
            pCollection.Add("Period", period.ToString());
            // A null unitTreeCode concatenates to just "%", which matches every unit whose tree
            // code is not NULL. An empty string behaves the same way.
            pCollection.Add("TreeCode", unitTreeCode + "%");

            // ExecuteDataset returns a DataSet, and the single SELECT fills its first table.
            DataTable dt = DataAccess.ExecuteDataset(sbSql.ToString(), pCollection).Tables[0];
            // Returns null rather than an empty list when nothing matches, so callers must check
            // for null before iterating.
            if (dt == null || dt.Rows.Count == 0) return null;

            // Capacity is pre-sized to the row count, since exactly one model is added per row.
            List<StaPurExpandinfoModel> list = new List<StaPurExpandinfoModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(DataRowToModel(dr));
            }
            return list;
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="type">方式</param>
        /// <param name="year">年份</param>
        /// <param name="period">期间</param>
        /// <param name="unitCode">目前的级次代码</param>
        /// <returns>StaPurExpandinfoModel</returns>
        public StaPurExpandinfoModel SelectByPeriod(int type, int year, int period, string unitCode)
        {
            // Exact match on unit code plus type, year and period. This condition is passed to
            // SelectByCondation, which appends it after WHERE.
            const string condition = "TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period AND PUR_UNIT_CODE=@UnitCode";
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("Type", type.ToString());
            pCollection.Add("Year", year.ToString());
            pCollection.Add("Period", period.ToString());
            pCollection.Add("UnitCode", unitCode);
            // SelectByCondation throws, after logging, on a database error. Only the empty-result
            // case is turned into null here.
            DataTable dt = SelectByCondation(condition, pCollection);
            if (dt == null || dt.Rows.Count == 0) return null;
            // If several rows share the same type, year, period and unit, only the first row
            // returned by the database is used.
            return DataRowToModel(dt.Rows[0]);
        }

        /// <summary>
        /// Builds a fixed ten-row report of the current area and everything below it. Each row
        /// holds one count column, with two label columns (项目1, 项目2) and four level totals (中央, 省级,
        /// 市级, 县级).
        /// </summary>
        public DataTable SelectStaPurExperInfoByCurrentGrade(int type, int year, int period, string areaCode)
        {
            DataTable dt = null;
            string ssql = string.Empty;
            
            // The branch taken depends on the globally configured database type, not on any
            // argument.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                // With SQL Server configured, the method returns null without querying. Only the
                // other database type produces the summary table.
                return null;
            }
            else
            {
                #region 做前台数据呈现sql
                // Every union block uses the same shape. The inner query splits area_code into
                // code1 = first two characters, code2 = characters three and four, and code3 =
                // last two, and turns a NULL count into 0. The outer query then sums the count
                // into one level. Examples: '000000' goes to 中央; '320000' (code1 32, code2 00,
                // code3 00) to 省级; '320100' to 市级; '320102' to 县级. The text uses IIf, Left/Right
                // and one-argument IsNull, which are Microsoft Access SQL functions. It is also a
                // string.Format template, so any literal brace added to it must be doubled.
                ssql = "SELECT '专家库建设' as 项目1,'已建立专家库数量' as 项目2,sum(iif(area_code='000000',establishedexpertdb,0)) as 中央,"
                  + "sum(iif(code1<>'00' and code2='00' and code3='00',establishedexpertdb,0)) as 省级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3='00',establishedexpertdb,0)) as 市级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3<>'00',establishedexpertdb,0)) as 县级 " + "from " +
                "(SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,"
                + " IIf(IsNull(established_expertdb),0,established_expertdb) AS establishedexpertdb "
                + " FROM STA_PUR_EXPandINFO "
                  + " WHERE area_code like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)"

                + " union all  "

                //专家库总数
                + " SELECT '专家库建设' as 项目1,'专家人数' as 项目2, sum(iif(area_code='000000',expertnumber,0)) as 中央,"
                  + "sum(iif(code1<>'00' and code2='00' and code3='00',expertnumber,0)) as 省级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3='00',expertnumber,0)) as 市级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3<>'00',expertnumber,0)) as 县级 " + "from " +
                "(SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,"
                + "IIf(IsNull(expert_number),0,expert_number) AS expertnumber "
                + " FROM STA_PUR_EXPandINFO "
                  + " WHERE area_code like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)"

                + " union all  "
                //专家库抽取专家的项目数量
                + " SELECT '专家库使用' as 项目1,'已抽取专家的项目数量' as 项目2, sum(iif(area_code='000000',takenexpertnumber,0)) as 中央,"
                  + "sum(iif(code1<>'00' and code2='00' and code3='00',takenexpertnumber,0)) as 省级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3='00',takenexpertnumber,0)) as 市级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3<>'00',takenexpertnumber,0)) as 县级 " + "from " +
                "(SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,"
                + "IIf(IsNull(taken_expert_number),0,taken_expert_number) AS takenexpertnumber "
                + " FROM STA_PUR_EXPandINFO"
                  + " WHERE area_code like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)"

                + " union all  "
                //抽取专家人次
                + " SELECT '专家库使用' as 项目1,'抽取专家人次' as 项目2, sum(iif(area_code='000000',extractexpertnumber,0)) as 中央,"
                  + "sum(iif(code1<>'00' and code2='00' and code3='00',extractexpertnumber,0)) as 省级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3='00',extractexpertnumber,0)) as 市级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3<>'00',extractexpertnumber,0)) as 县级 " + "from " +
                "(SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,"
                + "IIf(IsNull(extract_expert_number),0,extract_expert_number) AS extractexpertnumber"
                + " FROM STA_PUR_EXPandINFO "
                  + " WHERE area_code like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)"

                + " union all  "
                //专家参评人次
                + " SELECT '专家库使用' as 项目1,'专家参评人次' as 项目2, sum(iif(area_code='000000',experttakeinnumber,0)) as 中央,"
                  + "sum(iif(code1<>'00' and code2='00' and code3='00',experttakeinnumber,0)) as 省级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3='00',experttakeinnumber,0)) as 市级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3<>'00',experttakeinnumber,0)) as 县级 " + "from " +
                "(SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,"
                + "IIf(IsNull(expert_takein_number),0,expert_takein_number) AS experttakeinnumber "
                + " FROM STA_PUR_EXPandINFO "
                  + " WHERE area_code like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)"

                + " union all  "

                //信息公告 合计
                + " SELECT '信息公告' as 项目1,'合计' as 项目2, sum(iif(area_code='000000',ztotal,0)) as 中央,"
                  + "sum(iif(code1<>'00' and code2='00' and code3='00',ztotal,0)) as 省级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3='00',ztotal,0)) as 市级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3<>'00',ztotal,0)) as 县级 " + "from " +
                "(SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,"
                + "IIf(IsNull(total),0,total) AS ztotal "
                + " FROM STA_PUR_EXPandINFO "
                  + " WHERE area_code like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)"

                + " union all  "

                //信息公告 采购需求信息公告数量
                + " SELECT '信息公告' as 项目1,'采购需求信息公告数量' as 项目2, sum(iif(area_code='000000',purneedsinfonumber,0)) as 中央,"
                  + "sum(iif(code1<>'00' and code2='00' and code3='00',purneedsinfonumber,0)) as 省级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3='00',purneedsinfonumber,0)) as 市级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3<>'00',purneedsinfonumber,0)) as 县级 " + "from " +
                "(SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,"
                + "IIf(IsNull(pur_needsinfo_number),0,pur_needsinfo_number) AS purneedsinfonumber"
                + " FROM STA_PUR_EXPandINFO "
                  + " WHERE area_code like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)"

                + " union all"

                //中标、成交结果公告数量
                + " SELECT '信息公告' as 项目1,'中标、成交结果公告数量' as 项目2,"
                + "sum(iif(area_code='000000',biddertranresult,0)) as 中央,"
                  + "sum(iif(code1<>'00' and code2='00' and code3='00',biddertranresult,0)) as 省级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3='00',biddertranresult,0)) as 市级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3<>'00',biddertranresult,0)) as 县级 " + "from " +
                "(SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,"
                + "IIf(IsNull(bidder_tran_result),0,bidder_tran_result) AS biddertranresult "
                + " FROM STA_PUR_EXPandINFO "
                  + " WHERE area_code like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)"

                + " union all"

                //政策法规公告数量
                + " SELECT '信息公告' as 项目1,'政策法规公告数量' as 项目2, sum(iif(area_code='000000',policiesregunumber,0)) as 中央,"
                  + "sum(iif(code1<>'00' and code2='00' and code3='00',policiesregunumber,0)) as 省级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3='00',policiesregunumber,0)) as 市级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3<>'00',policiesregunumber,0)) as 县级 " + "from " +
                "(SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,"
                + "IIf(IsNull(policies_regu_number),0,policies_regu_number) AS policiesregunumber "
                + " FROM STA_PUR_EXPandINFO "
                  + " WHERE area_code like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)"

                + " union all"

                //处理决定公告数量
                + " SELECT '信息公告' as 项目1,'处理决定公告数量' as 项目2,"
                + "sum(iif(area_code='000000',decisionannounumber,0)) as 中央,"
                  + "sum(iif(code1<>'00' and code2='00' and code3='00',decisionannounumber,0)) as 省级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3='00',decisionannounumber,0)) as 市级,"
                  + "sum(iif(code1<>'00' and code2<>'00' and code3<>'00',decisionannounumber,0)) as 县级 " + "from " +
                "(SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,"
                + "IIf(IsNull(decision_annou_number),0,decision_annou_number) AS decisionannounumber"
                + " FROM STA_PUR_EXPandINFO"
                  + " WHERE area_code like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period)";
                #endregion
                // The same @Type, @Year and @Period names occur in all ten union blocks. Only one
                // value per name is added here.
                QueryParameterCollection pCollection = new QueryParameterCollection();
                // Bound as strings, as in the other period queries.
                pCollection.Add("Type", type.ToString());
                pCollection.Add("Year", year.ToString());
                pCollection.Add("Period", period.ToString());

                // The area code is cut to its prefix by dropping trailing "00" parts, so '{0}%' matches
                // the area and everything under it; e.g. "320000" becomes "32", matching every
                // "32xxxx" row. Single quotes are doubled because this value is spliced into the
                // SQL text rather than bound as a parameter. An all-zero code trims to an empty
                // prefix, which matches every area.
                string areaPrefix = areaCode;
                while (areaPrefix.EndsWith("00", StringComparison.Ordinal)) areaPrefix = areaPrefix.Substring(0, areaPrefix.Length - 2);
                // Fills every '{0}' in the template with the trimmed area prefix. This is the only
                // value inserted as text rather than bound, hence the quote doubling.
                string sql = string.Format(ssql, areaPrefix.Replace("'", "''"));
                try
                {
                    // On success, dt receives the single table produced by the union query, with
                    // one row per block in the order written.
                    dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];

                }
                catch (Exception ex)
                {
                    // A failure is logged together with the unformatted template ssql, not the
                    // final sql. The exception is not rethrown, so dt stays null and the caller
                    // gets null.
                    Log.Error(string.Format("{0}->SelectAttributeItmeByDirTypeCodeAndDirVersion:{1}\nSQL:{2}", "AttributeItmeDal", ex.Message, ssql));
                }
                // Null on failure; otherwise the ten-row table. A row's totals are NULL-free but
                // can be 0 when no rows match the area and period.
                return dt;
            }
        }

        /// <summary>
        /// 根据地区代码查询全部统计代码
        /// </summary>
        /// <returns></returns>
        public List<string> SelectPurExpertTableCodeByAeraCode(string areaCode)
        {
            // Stays null unless the query succeeds. It is only read inside the try block.
            DataTable dt = null;
            // Created up front so the method returns an empty list, never null, when there are no
            // rows or the query fails.
            List<string> list = new List<string>();
            StringBuilder strSql = new StringBuilder();

            {
                // Exact match on AREA_CODE, so unlike the summary query it does not include
                // sub-areas.
                strSql.Append(" Select  PUR_STATISTICS_CODE from STA_PUR_EXPANDINFO "
                        + "  where AREA_CODE=@AreaCode");
                QueryParameterCollection pCollection = new QueryParameterCollection();
                // The area code is bound as a parameter, so it needs no quote handling.
                pCollection.Add("AreaCode", areaCode);

                try
                {
                    // Reads the first table of the returned DataSet.
                    dt = DataAccess.ExecuteDataset(strSql.ToString(), pCollection).Tables[0];
                    if (dt != null)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // A NULL code becomes an empty string here, because DBNull.ToString
                            // returns String.Empty, so the list can contain "" entries.
                            string purStatisticsCode = dt.Rows[i]["PUR_STATISTICS_CODE"].ToString();
                            list.Add(purStatisticsCode);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged and swallowed. The caller then receives whatever codes
                    // were added before the failure, usually none.
                    Log.Error(string.Format("{0}->SelectAllProByProNameAndUnitName:{1}\nSQL:{2}", "PurPlanProDal", ex.Message, strSql));
                }
            }
            // Codes come back in database order, and duplicates are kept if the table holds any.
            return list;
        }


        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="planCode">统计代码</param>
        /// <returns>StaPurExpandinfoModel</returns>
        public StaPurExpandinfoModel SelectByPlanID(string planCode)
        {
            // Looks up one row by PUR_STATISTICS_CODE through SelectByCondation.
            const string condition = "PUR_STATISTICS_CODE=@planCode";
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("PlanCode", planCode);
            // Returns the first matching row as a model, or null when none match.
            DataTable dt = SelectByCondation(condition, pCollection);
            if (dt == null || dt.Rows.Count == 0) return null;
            return DataRowToModel(dt.Rows[0]);
        }
        #region 构造函数

        /// <summary>
        /// 初始化StaPurExpandinfoDal类的新实例
        /// </summary>
        public StaPurExpandinfoDal()
        {
        }
        /// <summary>
        /// Passes the given data access object to DalBase, which exposes it to every method here as
        /// DataAccess.
        /// </summary>
        public StaPurExpandinfoDal(IDataAccess pDataaccess) : base(pDataaccess) { }
        #endregion

        /// <summary>
        /// 查询全部记录
        /// </summary>
        /// <returns></returns>
        public List<StaPurExpandinfoModel> SelectAll()
        {
            // Kept outside the try block so the catch can log whichever SQL was built.
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches build the same statement, so the configured database type does not
                // change this query.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Uses the overload without parameters, since the statement has no placeholders.
                dt = DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaPurExpandinfoDal", ex.Message, strSql));
                // The error is logged and then rethrown, so callers never see a partial list.
                throw ex;
            }
            // After a successful query dt is non-null here, and the method returns an empty list,
            // not null, when the table is empty.
            List<StaPurExpandinfoModel> list = new List<StaPurExpandinfoModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(DataRowToModel(dr));
            }
            return list;
        }

        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <param name="pCondation">条件语句:Ex->ID=@ID or ID LIKE @ID</param>
        /// <param name="pCollection">参数列表</param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Rejects an empty condition and an empty parameter collection. A condition without
            // placeholders therefore cannot be used here even if it is valid SQL, and a null
            // collection fails on .Count before this check can throw.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("StaPurExpandinfoDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The condition is inserted verbatim after WHERE. Every value in it must come
                    // in through a placeholder bound in pCollection, and its placeholder names
                    // must match the keys the caller added.
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Returns the first table. The list and single-row lookups above rely on this for
                // their null or empty checks.
                dt = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaPurExpandinfoDal", ex.Message, strSql));
                // Logged with the built SQL, then rethrown to the caller.
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// 根据主键查询
        /// </summary>
        /// <param name="pPurStatisticsCode">pPurStatisticsCode</param>
        /// <returns>StaPurExpandinfoModel</returns>
        public StaPurExpandinfoModel SelectOneByPrimary(string pPurStatisticsCode)
        {

            // Shares one placeholder name with the condition string below, so the two must change
            // together.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@PUR_STATISTICS_CODE", pPurStatisticsCode);
            DataTable dt = SelectByCondation("PUR_STATISTICS_CODE=@PUR_STATISTICS_CODE", pCollection);
            // Returns the first row if several share the key, and null when none match.
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 向表中插入一行记录
        /// </summary>
        /// <param name="pStaPurExpandinfo">pStaPurExpandinfo</param>
        /// <returns>bool</returns>
        public bool Insert(StaPurExpandinfoModel pStaPurExpandinfo)
        {
            // Stays false unless ExecuteNonQuery reports at least one affected row.
            bool rv = false;
            string strSql = string.Empty;
            // Placeholder list in the same order as fldStr below, one placeholder per column.
            string dalParam = "@PUR_STATISTICS_CODE,@AREA_CODE,@ESTABLISHED_EXPERTDB,@EXPERT_NUMBER,@TAKEN_EXPERT_NUMBER,@EXTRACT_EXPERT_NUMBER,@EXPERT_TAKEIN_NUMBER,@PUR_NEEDSINFO_NUMBER,@BIDDER_TRAN_RESULT,@POLICIES_REGU_NUMBER,@DECISION_ANNOU_NUMBER,@TOTAL,@STATE,@RELATION_GRADE,@EXECUTESIT_PERIOD,@EXECUTESIT_YEAR,@TYPE,@CREATE_USER,@CREATE_DATATIME,@OPERATOR_CODE,@PUR_UNIT_CODE";
            // Same columns as ColNames, repeated here as a local list. A column added to the table
            // must be added to ColNames, fldStr, dalParam and the parameter list, and to Update
            // and DataRowToModel.
            string fldStr = "[PUR_STATISTICS_CODE],[AREA_CODE],[ESTABLISHED_EXPERTDB],[EXPERT_NUMBER],[TAKEN_EXPERT_NUMBER],[EXTRACT_EXPERT_NUMBER],[EXPERT_TAKEIN_NUMBER],[PUR_NEEDSINFO_NUMBER],[BIDDER_TRAN_RESULT],[POLICIES_REGU_NUMBER],[DECISION_ANNOU_NUMBER],[TOTAL],[STATE],[RELATION_GRADE],[EXECUTESIT_PERIOD],[EXECUTESIT_YEAR],[TYPE],[CREATE_USER],[CREATE_DATATIME],[OPERATOR_CODE],[PUR_UNIT_CODE]";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, fldStr, dalParam);
                }
                else
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, fldStr, dalParam);
                }
                // Parameters are added in the same order as the placeholders appear in the
                // statement. This order matters to any provider that binds parameters by position.
                QueryParameterCollection pCollection = new QueryParameterCollection();
                // ID 做切换或null判断 


                if (pStaPurExpandinfo.PurStatisticsCode != null && pStaPurExpandinfo.PurStatisticsCode.Length == 0) pStaPurExpandinfo.PurStatisticsCode = null;
                pCollection.Add("@PUR_STATISTICS_CODE", pStaPurExpandinfo.PurStatisticsCode);
                if (pStaPurExpandinfo.AreaCode != null && pStaPurExpandinfo.AreaCode.Length == 0) pStaPurExpandinfo.AreaCode = null;
                pCollection.Add("@AREA_CODE", pStaPurExpandinfo.AreaCode);
                // Numeric counts and the creation time are passed as they stand, without any
                // empty-to-null step.
                pCollection.Add("@ESTABLISHED_EXPERTDB", pStaPurExpandinfo.EstablishedExpertdb);
                pCollection.Add("@EXPERT_NUMBER", pStaPurExpandinfo.ExpertNumber);
                pCollection.Add("@TAKEN_EXPERT_NUMBER", pStaPurExpandinfo.TakenExpertNumber);
                pCollection.Add("@EXTRACT_EXPERT_NUMBER", pStaPurExpandinfo.ExtractExpertNumber);
                pCollection.Add("@EXPERT_TAKEIN_NUMBER", pStaPurExpandinfo.ExpertTakeinNumber);
                pCollection.Add("@PUR_NEEDSINFO_NUMBER", pStaPurExpandinfo.PurNeedsinfoNumber);
                pCollection.Add("@BIDDER_TRAN_RESULT", pStaPurExpandinfo.BidderTranResult);
                pCollection.Add("@POLICIES_REGU_NUMBER", pStaPurExpandinfo.PoliciesReguNumber);
                pCollection.Add("@DECISION_ANNOU_NUMBER", pStaPurExpandinfo.DecisionAnnouNumber);
                pCollection.Add("@TOTAL", pStaPurExpandinfo.Total);
                if (pStaPurExpandinfo.State != null && pStaPurExpandinfo.State.Length == 0) pStaPurExpandinfo.State = null;
                pCollection.Add("@STATE", pStaPurExpandinfo.State);
                if (pStaPurExpandinfo.RelationGrade != null && pStaPurExpandinfo.RelationGrade.Length == 0) pStaPurExpandinfo.RelationGrade = null;
                pCollection.Add("@RELATION_GRADE", pStaPurExpandinfo.RelationGrade);
                if (pStaPurExpandinfo.ExecutesitPeriod != null && pStaPurExpandinfo.ExecutesitPeriod.Length == 0) pStaPurExpandinfo.ExecutesitPeriod = null;
                pCollection.Add("@EXECUTESIT_PERIOD", pStaPurExpandinfo.ExecutesitPeriod);
                if (pStaPurExpandinfo.ExecutesitYear != null && pStaPurExpandinfo.ExecutesitYear.Length == 0) pStaPurExpandinfo.ExecutesitYear = null;
                pCollection.Add("@EXECUTESIT_YEAR", pStaPurExpandinfo.ExecutesitYear);
                if (pStaPurExpandinfo.Type != null && pStaPurExpandinfo.Type.Length == 0) pStaPurExpandinfo.Type = null;
                pCollection.Add("@TYPE", pStaPurExpandinfo.Type);
                if (pStaPurExpandinfo.CreateUser != null && pStaPurExpandinfo.CreateUser.Length == 0) pStaPurExpandinfo.CreateUser = null;
                pCollection.Add("@CREATE_USER", pStaPurExpandinfo.CreateUser);
                pCollection.Add("@CREATE_DATATIME", pStaPurExpandinfo.CreateDatatime);
                if (pStaPurExpandinfo.OperatorCode != null && pStaPurExpandinfo.OperatorCode.Length == 0) pStaPurExpandinfo.OperatorCode = null;
                pCollection.Add("@OPERATOR_CODE", pStaPurExpandinfo.OperatorCode);
                if (pStaPurExpandinfo.PurUnitCode != null && pStaPurExpandinfo.PurUnitCode.Length == 0) pStaPurExpandinfo.PurUnitCode = null;
                pCollection.Add("@PUR_UNIT_CODE", pStaPurExpandinfo.PurUnitCode);

                // True when at least one row was inserted. A failure is logged and rethrown
                // instead of returning false.
                rv = (DataAccess.ExecuteNonQuery(strSql, pCollection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaPurExpandinfoDal", ex.Message, strSql));
                throw ex;
            }
            return rv;
        }

        /// <summary>
        /// 根据主键修改表中的一行记录
        /// </summary>
        /// <param name="pStaPurExpandinfo">pStaPurExpandinfo</param>
        /// <returns>bool</returns>
        public bool Update(StaPurExpandinfoModel pStaPurExpandinfo)
        {
            bool rv = false;
            string strSql = string.Empty;
            // Sets every column except PUR_STATISTICS_CODE. The key only selects the row and is
            // never changed by an update.
            string fldStr = "[AREA_CODE]=@AREA_CODE,[ESTABLISHED_EXPERTDB]=@ESTABLISHED_EXPERTDB,[EXPERT_NUMBER]=@EXPERT_NUMBER,[TAKEN_EXPERT_NUMBER]=@TAKEN_EXPERT_NUMBER,[EXTRACT_EXPERT_NUMBER]=@EXTRACT_EXPERT_NUMBER,[EXPERT_TAKEIN_NUMBER]=@EXPERT_TAKEIN_NUMBER,[PUR_NEEDSINFO_NUMBER]=@PUR_NEEDSINFO_NUMBER,[BIDDER_TRAN_RESULT]=@BIDDER_TRAN_RESULT,[POLICIES_REGU_NUMBER]=@POLICIES_REGU_NUMBER,[DECISION_ANNOU_NUMBER]=@DECISION_ANNOU_NUMBER,[TOTAL]=@TOTAL,[STATE]=@STATE,[RELATION_GRADE]=@RELATION_GRADE,[EXECUTESIT_PERIOD]=@EXECUTESIT_PERIOD,[EXECUTESIT_YEAR]=@EXECUTESIT_YEAR,[TYPE]=@TYPE,[CREATE_USER]=@CREATE_USER,[CREATE_DATATIME]=@CREATE_DATATIME,[OPERATOR_CODE]=@OPERATOR_CODE,[PUR_UNIT_CODE]=@PUR_UNIT_CODE";
            // Row selection by primary key. The matching parameter is added last, below.
            string conditionStr = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, fldStr, conditionStr);
                }
                else
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, fldStr, conditionStr);
                }
                // Same normalisation as Insert, for the same fields. Empty strings become NULL and
                // the caller's model is modified.
                QueryParameterCollection pCollection = new QueryParameterCollection();
                // 做切换或null判断 


                if (pStaPurExpandinfo.AreaCode != null && pStaPurExpandinfo.AreaCode.Length == 0) pStaPurExpandinfo.AreaCode = null;
                pCollection.Add("@AREA_CODE", pStaPurExpandinfo.AreaCode);
                pCollection.Add("@ESTABLISHED_EXPERTDB", pStaPurExpandinfo.EstablishedExpertdb);
                pCollection.Add("@EXPERT_NUMBER", pStaPurExpandinfo.ExpertNumber);
                pCollection.Add("@TAKEN_EXPERT_NUMBER", pStaPurExpandinfo.TakenExpertNumber);
                pCollection.Add("@EXTRACT_EXPERT_NUMBER", pStaPurExpandinfo.ExtractExpertNumber);
                pCollection.Add("@EXPERT_TAKEIN_NUMBER", pStaPurExpandinfo.ExpertTakeinNumber);
                pCollection.Add("@PUR_NEEDSINFO_NUMBER", pStaPurExpandinfo.PurNeedsinfoNumber);
                pCollection.Add("@BIDDER_TRAN_RESULT", pStaPurExpandinfo.BidderTranResult);
                pCollection.Add("@POLICIES_REGU_NUMBER", pStaPurExpandinfo.PoliciesReguNumber);
                pCollection.Add("@DECISION_ANNOU_NUMBER", pStaPurExpandinfo.DecisionAnnouNumber);
                pCollection.Add("@TOTAL", pStaPurExpandinfo.Total);
                if (pStaPurExpandinfo.State != null && pStaPurExpandinfo.State.Length == 0) pStaPurExpandinfo.State = null;
                pCollection.Add("@STATE", pStaPurExpandinfo.State);
                if (pStaPurExpandinfo.RelationGrade != null && pStaPurExpandinfo.RelationGrade.Length == 0) pStaPurExpandinfo.RelationGrade = null;
                pCollection.Add("@RELATION_GRADE", pStaPurExpandinfo.RelationGrade);
                if (pStaPurExpandinfo.ExecutesitPeriod != null && pStaPurExpandinfo.ExecutesitPeriod.Length == 0) pStaPurExpandinfo.ExecutesitPeriod = null;
                pCollection.Add("@EXECUTESIT_PERIOD", pStaPurExpandinfo.ExecutesitPeriod);
                if (pStaPurExpandinfo.ExecutesitYear != null && pStaPurExpandinfo.ExecutesitYear.Length == 0) pStaPurExpandinfo.ExecutesitYear = null;
                pCollection.Add("@EXECUTESIT_YEAR", pStaPurExpandinfo.ExecutesitYear);
                if (pStaPurExpandinfo.Type != null && pStaPurExpandinfo.Type.Length == 0) pStaPurExpandinfo.Type = null;
                pCollection.Add("@TYPE", pStaPurExpandinfo.Type);
                if (pStaPurExpandinfo.CreateUser != null && pStaPurExpandinfo.CreateUser.Length == 0) pStaPurExpandinfo.CreateUser = null;
                pCollection.Add("@CREATE_USER", pStaPurExpandinfo.CreateUser);
                pCollection.Add("@CREATE_DATATIME", pStaPurExpandinfo.CreateDatatime);
                if (pStaPurExpandinfo.OperatorCode != null && pStaPurExpandinfo.OperatorCode.Length == 0) pStaPurExpandinfo.OperatorCode = null;
                pCollection.Add("@OPERATOR_CODE", pStaPurExpandinfo.OperatorCode);
                if (pStaPurExpandinfo.PurUnitCode != null && pStaPurExpandinfo.PurUnitCode.Length == 0) pStaPurExpandinfo.PurUnitCode = null;
                pCollection.Add("@PUR_UNIT_CODE", pStaPurExpandinfo.PurUnitCode);


                // Added last because its placeholder comes in the WHERE clause after all the SET
                // placeholders. Unlike the other string fields, the key is not turned from empty
                // into null.
                pCollection.Add("@PUR_STATISTICS_CODE", pStaPurExpandinfo.PurStatisticsCode);
                // False when no row has this key, since zero rows are affected. Errors are logged
                // and rethrown.
                rv = (DataAccess.ExecuteNonQuery(strSql, pCollection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaPurExpandinfoDal", ex.Message, strSql));
                throw ex;
            }
            return rv;
        }

        /// <summary>
        /// 根据条件删除数据行
        /// </summary>
        /// <param name="pCondation">条件语句:Ex->ID=@ID or ID LIKE @ID</param>
        /// <param name="pCollection">参数列表</param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool rv = false;
            // Same guard as SelectByCondation, so a delete without a parameterised condition,
            // which would otherwise remove every row, is refused with an exception.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("StaPurExpandinfoDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string strSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The condition goes verbatim after WHERE, and both branches produce the same
                    // statement.
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // True when at least one row was deleted. A condition matching several rows
                // deletes them all.
                rv = (DataAccess.ExecuteNonQuery(strSql, pCollection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaPurExpandinfoDal", ex.Message, strSql));
                // Logged with the built SQL, then rethrown.
                throw ex;
            }
            return rv;
        }
        /// <summary>
        /// 根据主键删除表中的一行数据
        /// </summary>
        /// <param name="pPurStatisticsCode">pPurStatisticsCode</param>
        /// <returns>bool</returns>
        public bool DeleteOneByPrimary(string pPurStatisticsCode)
        {

            // Builds the parameterised key condition so DeleteByCondation's non-empty checks
            // always pass.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@PUR_STATISTICS_CODE", pPurStatisticsCode);
            // Returns false when no row has this key.
            return DeleteByCondation("PUR_STATISTICS_CODE=@PUR_STATISTICS_CODE", pCollection);
        }
        #region Model Handler
        /// <summary>
        /// Copies each column that exists in the row's table and is not DBNull into the model. A
        /// missing column or NULL value leaves that model property at its default, so rows from
        /// partial selects or joins (such as T.* above) map safely.
        /// </summary>
        public StaPurExpandinfoModel DataRowToModel(DataRow dr)
        {
            StaPurExpandinfoModel model = new StaPurExpandinfoModel();
            // The Contains check comes first because indexing a DataRow by a column name its table
            // lacks throws. The != null test rarely matters, since database NULLs arrive as
            // DBNull.
            if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
            {
                // String columns are trimmed, so values padded in fixed-width columns come back
                // without trailing spaces.
                model.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("AREA_CODE") && dr["AREA_CODE"] != null && !Convert.IsDBNull(dr["AREA_CODE"]))
            {
                model.AreaCode = dr["AREA_CODE"].ToString().Trim();
            }
            // temp and tempNum are reused for every numeric column below. Each assignment happens
            // only inside a successful parse, so a stale value cannot leak from one column to the
            // next.
            string temp;
            double tempNum;
            // Numeric columns are read through their text form and double.TryParse. A value that
            // fails to parse, e.g. text that is not a number in the current culture, is skipped
            // silently rather than throwing.
            if (dr.Table.Columns.Contains("ESTABLISHED_EXPERTDB") && dr["ESTABLISHED_EXPERTDB"] != null && !Convert.IsDBNull(dr["ESTABLISHED_EXPERTDB"]))
            {
                temp = dr["ESTABLISHED_EXPERTDB"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
                {
                    // TryParse uses the current culture, so the decimal separator in the text must
                    // match it. For example, "12.5" parses as 12.5 under a culture whose separator
                    // is a dot.
                    if (double.TryParse(temp, out tempNum))
                    {
                        model.EstablishedExpertdb = tempNum;
                    }
                }
            }
            if (dr.Table.Columns.Contains("EXPERT_NUMBER") && dr["EXPERT_NUMBER"] != null && !Convert.IsDBNull(dr["EXPERT_NUMBER"]))
            {
                temp = dr["EXPERT_NUMBER"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
                {
                    if (double.TryParse(temp, out tempNum))
                    {
                        model.ExpertNumber = tempNum;
                    }
                }
            }
            if (dr.Table.Columns.Contains("TAKEN_EXPERT_NUMBER") && dr["TAKEN_EXPERT_NUMBER"] != null && !Convert.IsDBNull(dr["TAKEN_EXPERT_NUMBER"]))
            {
                temp = dr["TAKEN_EXPERT_NUMBER"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
                {
                    if (double.TryParse(temp, out tempNum))
                    {
                        model.TakenExpertNumber = tempNum;
                    }
                }
            }
            if (dr.Table.Columns.Contains("EXTRACT_EXPERT_NUMBER") && dr["EXTRACT_EXPERT_NUMBER"] != null && !Convert.IsDBNull(dr["EXTRACT_EXPERT_NUMBER"]))
            {
                temp = dr["EXTRACT_EXPERT_NUMBER"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
                {
                    if (double.TryParse(temp, out tempNum))
                    {
                        model.ExtractExpertNumber = tempNum;
                    }
                }
            }
            if (dr.Table.Columns.Contains("EXPERT_TAKEIN_NUMBER") && dr["EXPERT_TAKEIN_NUMBER"] != null && !Convert.IsDBNull(dr["EXPERT_TAKEIN_NUMBER"]))
            {
                temp = dr["EXPERT_TAKEIN_NUMBER"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
                {
                    if (double.TryParse(temp, out tempNum))
                    {
                        model.ExpertTakeinNumber = tempNum;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_NEEDSINFO_NUMBER") && dr["PUR_NEEDSINFO_NUMBER"] != null && !Convert.IsDBNull(dr["PUR_NEEDSINFO_NUMBER"]))
            {
                temp = dr["PUR_NEEDSINFO_NUMBER"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
                {
                    if (double.TryParse(temp, out tempNum))
                    {
                        model.PurNeedsinfoNumber = tempNum;
                    }
                }
            }
            if (dr.Table.Columns.Contains("BIDDER_TRAN_RESULT") && dr["BIDDER_TRAN_RESULT"] != null && !Convert.IsDBNull(dr["BIDDER_TRAN_RESULT"]))
            {
                temp = dr["BIDDER_TRAN_RESULT"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
                {
                    if (double.TryParse(temp, out tempNum))
                    {
                        model.BidderTranResult = tempNum;
                    }
                }
            }
            if (dr.Table.Columns.Contains("POLICIES_REGU_NUMBER") && dr["POLICIES_REGU_NUMBER"] != null && !Convert.IsDBNull(dr["POLICIES_REGU_NUMBER"]))
            {
                temp = dr["POLICIES_REGU_NUMBER"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
                {
                    if (double.TryParse(temp, out tempNum))
                    {
                        model.PoliciesReguNumber = tempNum;
                    }
                }
            }
            if (dr.Table.Columns.Contains("DECISION_ANNOU_NUMBER") && dr["DECISION_ANNOU_NUMBER"] != null && !Convert.IsDBNull(dr["DECISION_ANNOU_NUMBER"]))
            {
                temp = dr["DECISION_ANNOU_NUMBER"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
                {
                    if (double.TryParse(temp, out tempNum))
                    {
                        model.DecisionAnnouNumber = tempNum;
                    }
                }
            }
            // TOTAL is mapped like the other counts. It is read straight from the stored value and
            // is not recomputed from the separate count columns.
            if (dr.Table.Columns.Contains("TOTAL") && dr["TOTAL"] != null && !Convert.IsDBNull(dr["TOTAL"]))
            {
                temp = dr["TOTAL"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
                {
                    if (double.TryParse(temp, out tempNum))
                    {
                        model.Total = tempNum;
                    }
                }
            }
            // STATE, RELATION_GRADE, EXECUTESIT_PERIOD, EXECUTESIT_YEAR and TYPE are kept as
            // trimmed strings even though the period queries filter them with numbers.
            if (dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
            {
                model.State = dr["STATE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("RELATION_GRADE") && dr["RELATION_GRADE"] != null && !Convert.IsDBNull(dr["RELATION_GRADE"]))
            {
                model.RelationGrade = dr["RELATION_GRADE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXECUTESIT_PERIOD") && dr["EXECUTESIT_PERIOD"] != null && !Convert.IsDBNull(dr["EXECUTESIT_PERIOD"]))
            {
                model.ExecutesitPeriod = dr["EXECUTESIT_PERIOD"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXECUTESIT_YEAR") && dr["EXECUTESIT_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_YEAR"]))
            {
                model.ExecutesitYear = dr["EXECUTESIT_YEAR"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("TYPE") && dr["TYPE"] != null && !Convert.IsDBNull(dr["TYPE"]))
            {
                model.Type = dr["TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CREATE_USER") && dr["CREATE_USER"] != null && !Convert.IsDBNull(dr["CREATE_USER"]))
            {
                model.CreateUser = dr["CREATE_USER"].ToString().Trim();
            }
            // The date goes through ToString and DateTime.TryParse, so it depends on the current
            // culture being able to read back its own date text. A parse failure leaves
            // CreateDatatime at its default.
            if (dr.Table.Columns.Contains("CREATE_DATATIME") && dr["CREATE_DATATIME"] != null && !Convert.IsDBNull(dr["CREATE_DATATIME"]))
            {
                temp = dr["CREATE_DATATIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
                {
                    DateTime tempDate;
                    if (DateTime.TryParse(temp, out tempDate))
                    {
                        model.CreateDatatime = tempDate;
                    }
                }
            }
            if (dr.Table.Columns.Contains("OPERATOR_CODE") && dr["OPERATOR_CODE"] != null && !Convert.IsDBNull(dr["OPERATOR_CODE"]))
            {
                model.OperatorCode = dr["OPERATOR_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_UNIT_CODE") && dr["PUR_UNIT_CODE"] != null && !Convert.IsDBNull(dr["PUR_UNIT_CODE"]))
            {
                model.PurUnitCode = dr["PUR_UNIT_CODE"].ToString().Trim();
            }
            // Always returns a new model, never null, even when no column matched.
            return model;
        }

        #endregion
    }
}
