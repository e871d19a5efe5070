/*
 * Maps rows of the STA_GOV_BUY_COMPUTER_2015 table to StaGovBuyComputer2015Model objects and back,
 * using the DataAccess and Log members inherited from DalBase. Each public method builds one SQL
 * statement from the ColNames and TableName constants and runs it through DataAccess. On any
 * exception it logs the message together with the SQL text, then rethrows. SelectAll turns every
 * returned row into a model through DataRowToModel, while SelectByCondation and DeleteByCondation
 * add a WHERE fragment and a parameter collection supplied by the caller. Insert and Update bind
 * the same fifteen named parameters, in the column order of ColNames.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

#endregion

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// StaGovBuyComputer2015的Dal。
    /// </summary>
    public class StaGovBuyComputer2015Dal : DalBase
    {
        /// <summary>
        /// 数据表字段
        /// </summary>
        private const string ColNames =
            "[ID],[PUR_STATISTICS_CODE],[BRAND_ZH_NAME],[STATISTIC_TYPE],[SORT_INFO],[COMPUTER_COUNT],[COMPUTER_FUND],[SERVER_COUNT],[SERVER_FUND],[PERSON_COUNT],[PERSON_FUND],[TOTAL_COUNT],[TOTAL_FUND],[MINI_PC_COUNT],[MINI_PC_FUND]";

        /// <summary>
        /// 数据表名
        /// </summary>
        private const string TableName = "STA_GOV_BUY_COMPUTER_2015";

        /// <summary>
        /// 无参数构造函数
        /// </summary>
        public StaGovBuyComputer2015Dal()
        {
        }

        /// <summary>
        /// 指定连接对象的构造函数
        /// </summary>
        /// <param name="pDataaccess">外部指定的连接对象</param>
        public StaGovBuyComputer2015Dal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <returns>返回全部数据</returns>
        public List<StaGovBuyComputer2015Model> SelectAll()
        {
            // Declared before the try so the catch can put the statement in the log; if the
            // failure comes before formatting, the logged SQL is the empty string.
            string lstrSql = string.Empty;
            DataTable ldt = null;

            try
            {
                // Both branches produce the same statement, so the configured database type does
                // not change the SQL this method sends.
                if (PersistenceProperty.DatabaseType == DatabaseType.PostgreSql)
                {
                    //postgreSql
                    lstrSql = string.Format("select {0} from {1}",
                                            ColNames,
                                            TableName);
                }
                else
                {
                    //access
                    lstrSql = string.Format("select {0} from {1}",
                                            ColNames,
                                            TableName);
                }

                // Only the first table of the returned DataSet is read. If the DataSet holds no
                // tables, the index throws, and the catch below logs and rethrows that exception.
                ldt = DataAccess.ExecuteDataset(lstrSql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovBuyComputer2015Dal", ex.Message, lstrSql));
                // After logging, the exception is passed on, so a failed query never yields a
                // partial or empty list.
                throw ex;
            }

            // The list is sized to the row count up front. A table with zero rows gives an empty
            // list, never null.
            List<StaGovBuyComputer2015Model> llstReturn = new List<StaGovBuyComputer2015Model>(ldt.Rows.Count);
            foreach (DataRow ldr in ldt.Rows)
            {
                // Each row goes through DataRowToModel, which looks columns up by the same names
                // listed in ColNames.
                llstReturn.Add(DataRowToModel(ldr));
            }
            return llstReturn;
        }

        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="pCondation">条件SQL</param>
        /// <param name="pCollection">参数对象</param>
        /// <returns>符合条件数据集</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Both a non-empty condition and at least one parameter are required. A condition
            // without placeholders, such as "1=1" with an empty collection, is rejected here
            // before any SQL is built. A null collection fails at the Count access, outside the
            // try, so it is not logged.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("StaGovBuyComputer2015Dal->SelectByCondation[0]->查询条件不能为空。");
            }

            string lstrSql = string.Empty;
            DataTable ldt = null;

            try
            {
                // As in SelectAll, the two branches build identical text: the caller's condition
                // is appended verbatim after "where".
                if (PersistenceProperty.DatabaseType == DatabaseType.PostgreSql)
                {
                    //postgreSql
                    lstrSql = string.Format("select {0} from {1} where {2}",
                                            ColNames,
                                            TableName, pCondation);
                }
                else
                {
                    //access
                    lstrSql = string.Format("select {0} from {1} where {2}",
                                            ColNames,
                                            TableName, pCondation);
                }

                // The raw DataTable is returned rather than models, so callers that want objects
                // must pass each row to DataRowToModel themselves.
                ldt = DataAccess.ExecuteDataset(lstrSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}",
                                         "StaGovBuyComputer2015Dal",
                                         ex.Message, lstrSql));
                throw ex;
            }

            // Because the catch rethrows, ldt is always assigned when control reaches this return.
            return ldt;
        }

        /// <summary>
        /// 添加数据行
        /// </summary>
        /// <param name="pStaGovBuyComputer2015">数据Model</param>
        /// <returns>只否成功</returns>
        public bool Insert(StaGovBuyComputer2015Model pStaGovBuyComputer2015)
        {
            bool lbolRes = false;
            string lstrSql = string.Empty;
            // One placeholder per column, in the same order as ColNames. Adding a column means
            // changing ColNames, this list, the Sets list in Update, the parameter adds in both
            // methods and DataRowToModel together.
            const string Values = "@ID,@PUR_STATISTICS_CODE,@BRAND_ZH_NAME,@STATISTIC_TYPE,@SORT_INFO,@COMPUTER_COUNT,@COMPUTER_FUND,@SERVER_COUNT,@SERVER_FUND,@PERSON_COUNT,@PERSON_FUND,@TOTAL_COUNT,@TOTAL_FUND,@MINI_PC_COUNT,@MINI_PC_FUND";
            const string Cols = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.PostgreSql)
                {
                    //postgreSql
                    lstrSql = string.Format("insert into {0}({1}) values({2}) ",
                                          TableName, Cols, Values);
                }
                else
                {
                    //access
                    lstrSql = string.Format("insert into {0}({1}) values({2}) ",
                                          TableName, Cols, Values);
                }

                QueryParameterCollection pCollection = new QueryParameterCollection();
                // An empty string is turned into null before binding, and the assignment goes back
                // onto the caller's model. For example, an Id of "" is sent as null, and the
                // caller's object also reads null after the call. Only the four text fields get
                // this treatment.
                if (pStaGovBuyComputer2015.Id != null && pStaGovBuyComputer2015.Id.Length == 0) pStaGovBuyComputer2015.Id = null;
                pCollection.Add("@ID", pStaGovBuyComputer2015.Id);
                if (pStaGovBuyComputer2015.PurStatisticsCode != null && pStaGovBuyComputer2015.PurStatisticsCode.Length == 0) pStaGovBuyComputer2015.PurStatisticsCode = null;
                pCollection.Add("@PUR_STATISTICS_CODE", pStaGovBuyComputer2015.PurStatisticsCode);
                if (pStaGovBuyComputer2015.BrandZhName != null && pStaGovBuyComputer2015.BrandZhName.Length == 0) pStaGovBuyComputer2015.BrandZhName = null;
                pCollection.Add("@BRAND_ZH_NAME", pStaGovBuyComputer2015.BrandZhName);
                if (pStaGovBuyComputer2015.StatisticType != null && pStaGovBuyComputer2015.StatisticType.Length == 0) pStaGovBuyComputer2015.StatisticType = null;
                pCollection.Add("@STATISTIC_TYPE", pStaGovBuyComputer2015.StatisticType);
                // The numeric fields are bound as they stand, so a zero is written as zero and not
                // as null.
                pCollection.Add("@SORT_INFO", pStaGovBuyComputer2015.SortInfo);
                pCollection.Add("@COMPUTER_COUNT", pStaGovBuyComputer2015.ComputerCount);
                pCollection.Add("@COMPUTER_FUND", pStaGovBuyComputer2015.ComputerFund);
                pCollection.Add("@SERVER_COUNT", pStaGovBuyComputer2015.ServerCount);
                pCollection.Add("@SERVER_FUND", pStaGovBuyComputer2015.ServerFund);
                pCollection.Add("@PERSON_COUNT", pStaGovBuyComputer2015.PersonCount);
                pCollection.Add("@PERSON_FUND", pStaGovBuyComputer2015.PersonFund);
                pCollection.Add("@TOTAL_COUNT", pStaGovBuyComputer2015.TotalCount);
                pCollection.Add("@TOTAL_FUND", pStaGovBuyComputer2015.TotalFund);
                pCollection.Add("@MINI_PC_COUNT", pStaGovBuyComputer2015.MiniPcCount);
                pCollection.Add("@MINI_PC_FUND", pStaGovBuyComputer2015.MiniPcFund);
                // Success means the database reported at least one affected row; a count of zero
                // gives false without an exception.
                lbolRes = DataAccess.ExecuteNonQuery(lstrSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                // The log line names the method and carries the full insert statement. Parameter
                // values are not part of that text.
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovBuyComputer2015Dal", ex.Message, lstrSql));
                throw ex;
            }
            return lbolRes;
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="pStaGovBuyComputer2015">数据Model</param>
        /// <returns>只否成功</returns>
        public bool Update(StaGovBuyComputer2015Model pStaGovBuyComputer2015)
        {
            bool lbolRes = false;
            string lstrSql = string.Empty;
            // Every column, ID included, is rewritten from the model. A field left at its default
            // in the model overwrites whatever the row held before.
            const string Sets = "[ID]=@ID,[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[BRAND_ZH_NAME]=@BRAND_ZH_NAME,[STATISTIC_TYPE]=@STATISTIC_TYPE,[SORT_INFO]=@SORT_INFO,[COMPUTER_COUNT]=@COMPUTER_COUNT,[COMPUTER_FUND]=@COMPUTER_FUND,[SERVER_COUNT]=@SERVER_COUNT,[SERVER_FUND]=@SERVER_FUND,[PERSON_COUNT]=@PERSON_COUNT,[PERSON_FUND]=@PERSON_FUND,[TOTAL_COUNT]=@TOTAL_COUNT,[TOTAL_FUND]=@TOTAL_FUND,[MINI_PC_COUNT]=@MINI_PC_COUNT,[MINI_PC_FUND]=@MINI_PC_FUND";
            // The row is found by [ID], reusing the @ID that the SET list binds, so the key
            // itself never changes through Update.
            const string Condation = "[ID]=@ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.PostgreSql)
                {
                    //postgreSql
                    lstrSql = string.Format("update {0} set {1} where {2}",
                                          TableName,
                                          Sets,
                                          Condation);
                }
                else
                {
                    //access
                    lstrSql = string.Format("update {0} set {1} where {2}",
                                          TableName,
                                          Sets,
                                          Condation);
                }

                QueryParameterCollection pCollection = new QueryParameterCollection();
                // The same empty-to-null rule as in Insert, applied to the caller's model. Here it
                // also affects the key used in the WHERE clause, since @ID is bound once and used
                // by both the SET list and the condition.
                if (pStaGovBuyComputer2015.Id != null && pStaGovBuyComputer2015.Id.Length == 0) pStaGovBuyComputer2015.Id = null;
                pCollection.Add("@ID", pStaGovBuyComputer2015.Id);
                if (pStaGovBuyComputer2015.PurStatisticsCode != null && pStaGovBuyComputer2015.PurStatisticsCode.Length == 0) pStaGovBuyComputer2015.PurStatisticsCode = null;
                pCollection.Add("@PUR_STATISTICS_CODE", pStaGovBuyComputer2015.PurStatisticsCode);
                if (pStaGovBuyComputer2015.BrandZhName != null && pStaGovBuyComputer2015.BrandZhName.Length == 0) pStaGovBuyComputer2015.BrandZhName = null;
                pCollection.Add("@BRAND_ZH_NAME", pStaGovBuyComputer2015.BrandZhName);
                if (pStaGovBuyComputer2015.StatisticType != null && pStaGovBuyComputer2015.StatisticType.Length == 0) pStaGovBuyComputer2015.StatisticType = null;
                pCollection.Add("@STATISTIC_TYPE", pStaGovBuyComputer2015.StatisticType);
                // Parameters are added in the same order as the placeholders in Sets and
                // Condation.
                pCollection.Add("@SORT_INFO", pStaGovBuyComputer2015.SortInfo);
                pCollection.Add("@COMPUTER_COUNT", pStaGovBuyComputer2015.ComputerCount);
                pCollection.Add("@COMPUTER_FUND", pStaGovBuyComputer2015.ComputerFund);
                pCollection.Add("@SERVER_COUNT", pStaGovBuyComputer2015.ServerCount);
                pCollection.Add("@SERVER_FUND", pStaGovBuyComputer2015.ServerFund);
                pCollection.Add("@PERSON_COUNT", pStaGovBuyComputer2015.PersonCount);
                pCollection.Add("@PERSON_FUND", pStaGovBuyComputer2015.PersonFund);
                pCollection.Add("@TOTAL_COUNT", pStaGovBuyComputer2015.TotalCount);
                pCollection.Add("@TOTAL_FUND", pStaGovBuyComputer2015.TotalFund);
                pCollection.Add("@MINI_PC_COUNT", pStaGovBuyComputer2015.MiniPcCount);
                pCollection.Add("@MINI_PC_FUND", pStaGovBuyComputer2015.MiniPcFund);
                // Returns false when no row carries the given ID; the method does not insert in
                // that case.
                lbolRes = DataAccess.ExecuteNonQuery(lstrSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovBuyComputer2015Dal", ex.Message, lstrSql));
                throw ex;
            }
            // Reached only when no exception was thrown, since the catch always rethrows.
            return lbolRes;
        }

        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        /// <param name="pCondation">条件语句</param>
        /// <param name="pCollection">参数</param>
        /// <returns>操作成功标志</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool lbolRes = false;
            // Blocks an unconditioned delete. Without this check, an empty condition would produce
            // "delete from TABLE where " and could never be narrowed by parameters. A
            // zero-parameter condition is refused just as in SelectByCondation.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("StaGovBuyComputer2015Dal->SelectByCondation[0]->删除条件不能为空。");
            }

            // Kept outside the try so the failing statement can be logged.
            string lstrSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.PostgreSql)
                {
                    //postgreSql
                    lstrSql = string.Format("delete from {0} where {1}",
                                            TableName, pCondation);
                }
                else
                {
                    //access
                    lstrSql = string.Format("delete from {0} where {1}",
                                            TableName, pCondation);
                }

                // True when at least one row was removed. A condition matching nothing returns
                // false and raises no error.
                lbolRes = DataAccess.ExecuteNonQuery(lstrSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}",
                                         "StaGovBuyComputer2015Dal",
                                         ex.Message, lstrSql));
                // The log and rethrow follow the same pattern as the other methods, so callers
                // must handle database failures themselves.
                throw ex;
            }

            return lbolRes;
        }

        /// <summary>
        /// 从数据行转换为数据对象
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>数据对象</returns>
        public StaGovBuyComputer2015Model DataRowToModel(DataRow dr)
        {
            // Each column below is copied only if it is present and not DBNull. Any skipped or
            // unparsable column leaves that property as the freshly constructed model holds it.
            StaGovBuyComputer2015Model StaGovBuyComputer2015 = new StaGovBuyComputer2015Model();
            // The Columns.Contains check lets this accept rows from queries that select only some
            // of the columns, such as a custom DataTable from SelectByCondation.
            if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
            {
                // Text values are trimmed, so a stored "A01  " comes back as "A01".
                StaGovBuyComputer2015.Id = dr["ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
            {
                StaGovBuyComputer2015.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BRAND_ZH_NAME") && dr["BRAND_ZH_NAME"] != null && !Convert.IsDBNull(dr["BRAND_ZH_NAME"]))
            {
                StaGovBuyComputer2015.BrandZhName = dr["BRAND_ZH_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
            {
                StaGovBuyComputer2015.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SORT_INFO") && dr["SORT_INFO"] != null &&!Convert.IsDBNull(dr["SORT_INFO"]))
            {
                // Numeric columns go through text: the value is turned into a string and parsed
                // back with double.TryParse, which follows the current culture's number format. A
                // stored 12.5 becomes "12.5" and then 12.5. A blank or unparsable string leaves
                // SortInfo untouched.
                var lstrSort = dr["SORT_INFO"].ToString().Trim();
                if (!String.IsNullOrEmpty(lstrSort))
                {
                    double tempValue;
                    if (double.TryParse(lstrSort, out tempValue))
                    {
                        StaGovBuyComputer2015.SortInfo = tempValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("COMPUTER_COUNT") && dr["COMPUTER_COUNT"] != null &&!Convert.IsDBNull(dr["COMPUTER_COUNT"]))
            {
                var lstrSort = dr["COMPUTER_COUNT"].ToString().Trim();
                if (!String.IsNullOrEmpty(lstrSort))
                {
                    int tempValue;
                    // Count columns are parsed with int.TryParse, which rejects a decimal point.
                    // If the column value prints as "3.00", parsing fails and ComputerCount keeps
                    // its initial value instead of 3.
                    if (int.TryParse(lstrSort, out tempValue))
                    {
                        StaGovBuyComputer2015.ComputerCount = tempValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("COMPUTER_FUND") && dr["COMPUTER_FUND"] != null &&!Convert.IsDBNull(dr["COMPUTER_FUND"]))
            {
                var lstrSort = dr["COMPUTER_FUND"].ToString().Trim();
                if (!String.IsNullOrEmpty(lstrSort))
                {
                    double tempValue;
                    // Fund columns accept fractions. For example, "1500.75" parses to 1500.75 and
                    // is stored in ComputerFund.
                    if (double.TryParse(lstrSort, out tempValue))
                    {
                        StaGovBuyComputer2015.ComputerFund = tempValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("SERVER_COUNT") && dr["SERVER_COUNT"] != null &&!Convert.IsDBNull(dr["SERVER_COUNT"]))
            {
                var lstrSort = dr["SERVER_COUNT"].ToString().Trim();
                if (!String.IsNullOrEmpty(lstrSort))
                {
                    int tempValue;
                    // Same integer rule as COMPUTER_COUNT: only whole-number text such as "12"
                    // sets ServerCount.
                    if (int.TryParse(lstrSort, out tempValue))
                    {
                        StaGovBuyComputer2015.ServerCount = tempValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("SERVER_FUND") && dr["SERVER_FUND"] != null &&!Convert.IsDBNull(dr["SERVER_FUND"]))
            {
                var lstrSort = dr["SERVER_FUND"].ToString().Trim();
                if (!String.IsNullOrEmpty(lstrSort))
                {
                    double tempValue;
                    if (double.TryParse(lstrSort, out tempValue))
                    {
                        StaGovBuyComputer2015.ServerFund = tempValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PERSON_COUNT") && dr["PERSON_COUNT"] != null &&!Convert.IsDBNull(dr["PERSON_COUNT"]))
            {
                var lstrSort = dr["PERSON_COUNT"].ToString().Trim();
                if (!String.IsNullOrEmpty(lstrSort))
                {
                    int tempValue;
                    // PersonCount follows the integer parsing rule. PersonFund below follows the
                    // double rule.
                    if (int.TryParse(lstrSort, out tempValue))
                    {
                        StaGovBuyComputer2015.PersonCount = tempValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PERSON_FUND") && dr["PERSON_FUND"] != null &&!Convert.IsDBNull(dr["PERSON_FUND"]))
            {
                var lstrSort = dr["PERSON_FUND"].ToString().Trim();
                if (!String.IsNullOrEmpty(lstrSort))
                {
                    double tempValue;
                    if (double.TryParse(lstrSort, out tempValue))
                    {
                        StaGovBuyComputer2015.PersonFund = tempValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("TOTAL_COUNT") && dr["TOTAL_COUNT"] != null &&!Convert.IsDBNull(dr["TOTAL_COUNT"]))
            {
                var lstrSort = dr["TOTAL_COUNT"].ToString().Trim();
                if (!String.IsNullOrEmpty(lstrSort))
                {
                    int tempValue;
                    // TotalCount is read straight from its own column, not recomputed from the
                    // per-kind counts.
                    if (int.TryParse(lstrSort, out tempValue))
                    {
                        StaGovBuyComputer2015.TotalCount = tempValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("TOTAL_FUND") && dr["TOTAL_FUND"] != null &&!Convert.IsDBNull(dr["TOTAL_FUND"]))
            {
                var lstrSort = dr["TOTAL_FUND"].ToString().Trim();
                if (!String.IsNullOrEmpty(lstrSort))
                {
                    double tempValue;
                    if (double.TryParse(lstrSort, out tempValue))
                    {
                        StaGovBuyComputer2015.TotalFund = tempValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("MINI_PC_COUNT") && dr["MINI_PC_COUNT"] != null &&!Convert.IsDBNull(dr["MINI_PC_COUNT"]))
            {
                var lstrSort = dr["MINI_PC_COUNT"].ToString().Trim();
                if (!String.IsNullOrEmpty(lstrSort))
                {
                    // Unlike the other count columns, MINI_PC_COUNT is parsed as a double. A value
                    // such as "3.5" is accepted and stored in MiniPcCount.
                    double tempValue;
                    if (double.TryParse(lstrSort, out tempValue))
                    {
                        StaGovBuyComputer2015.MiniPcCount = tempValue;
                    }
                }
            }
            if (dr.Table.Columns.Contains("MINI_PC_FUND") && dr["MINI_PC_FUND"] != null &&!Convert.IsDBNull(dr["MINI_PC_FUND"]))
            {
                var lstrSort = dr["MINI_PC_FUND"].ToString().Trim();
                if (!String.IsNullOrEmpty(lstrSort))
                {
                    double tempValue;
                    // The last field uses the same double parsing as the other fund columns.
                    if (double.TryParse(lstrSort, out tempValue))
                    {
                        StaGovBuyComputer2015.MiniPcFund = tempValue;
                    }
                }
            }
            // The model is returned even if every column was missing or null, so callers get an
            // object rather than null for any row.
            return StaGovBuyComputer2015;
        }
    }
}
