/*
 * Reads and writes rows of the STA_PUR_FINANCIAL_POSITION table, whose key is pur_fund_code.
 * SelectByCondation and DeleteByCondation take a WHERE fragment written by the caller plus its
 * parameters. SelectOneByPrimary and DeleteOneByPrimary build a one-key condition and hand it to
 * those two. Insert and Update bind every model property to a named parameter and report whether
 * at least one row changed, and DataRowToModel turns a fetched row back into a model. Every
 * statement runs through DataAccess, and a failure is logged with its SQL text before it is
 * rethrown.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;


namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 财政收支情况Dal
    /// </summary>
    public class StaPurFinancialPositionDal : DalBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public StaPurFinancialPositionDal()
        {
        }
 
        /// <summary>
        /// 构造函数
        /// </summary>
        public StaPurFinancialPositionDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #region 初始化表名
 
        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "STA_PUR_FINANCIAL_POSITION";

        /// <summary>
        /// 定义列
        /// </summary>
        private const string ColNames = "pur_fund_code,financial_fund,other_fund,pur_type,economize_percentage,centralized_payment,project_type,pur_statistics_id";


        #endregion

        /// <summary>
        /// 根据自定义条件，查询记录集。
        /// </summary>
        /// <returns>返回符合自定义条件的记录集。</returns>
        public DataTable SelectByCondation(String pCondation, QueryParameterCollection pCollection)
        {
            //参数校验
            if (String.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                // A condition and at least one parameter are both required, so a select over the
                // whole table is refused. The Count check runs only when pCondation is non-empty,
                // and a null collection at that point throws a NullReferenceException instead of
                // this message.
                throw new Exception("StaPurFinancialPositionDal->SelectByCondation[0]->查询条件不能为空。");
            }

            // Declared outside the try so the catch can log whatever statement text had been built
            // when the failure happened.
            String sql = String.Empty;

            //接收结果
            try
            {
                // Both database types get identical text, so any dialect difference has to be
                // written into the matching branch.
                if (PersistenceProperty.DatabaseType == DatabaseType.MySQL)
                {
                    // pCondation is placed verbatim after WHERE, so every @name it uses needs a
                    // matching entry in pCollection. For example, "pur_fund_code=@pur_fund_code"
                    // needs one parameter named @pur_fund_code.
                    sql = String.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);

                }
                else
                {
                    sql = String.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                //返回记录集
                return DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                // The statement text is logged together with the message, and the exception is
                // rethrown so callers still see the failure; this path returns nothing.
                Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaPurFinancialPositionDal", ex.Message, sql));
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 根据表的主键，查询单条记录
        /// </summary>
        public StaPurFinancialPositionModel SelectOneByPrimary(string pPurFundCode)
        {
            QueryParameterCollection dc = new QueryParameterCollection();
            QueryParameter dp = new QueryParameter("@pur_fund_code", pPurFundCode);
            dc.Add(dp);

            // An empty key still passes SelectByCondation's guard, because the condition text and
            // one parameter are always present here.
            DataTable dtTemp = SelectByCondation("pur_fund_code=@pur_fund_code", dc);

            // Only the first row is mapped, and any further rows would be ignored. No match yields
            // null rather than an empty model.
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                return DataRowToModel(dtTemp.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 插入对象到对应表的一条新记录中。
        /// </summary>
        public Boolean Insert(StaPurFinancialPositionModel pStaPurFinancialPosition)
        {
            //初始化返回类型
            Boolean rt = false;

            // The placeholders are in the same order as ColNames, so the Nth column receives the
            // Nth placeholder.
            String cols = "@pur_fund_code,@financial_fund,@other_fund,@pur_type,@economize_percentage,@centralized_payment,@project_type,@pur_statistics_id";

            String colnames = ColNames;

            String sql=string.Empty;

            //接收结果
            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.MySQL)
                {
                    sql = String.Format("insert into {0}({1}) values({2}) ", TableName, colnames, cols);
                }
                else
                {
                    sql = String.Format("insert into {0}({1}) values({2}) ", TableName, colnames, cols);
                }

                //要传递的参数
                QueryParameterCollection dc = new QueryParameterCollection();
                QueryParameter dp = null;



                // Parameters are added in placeholder order. Keeping that order matters if the
                // provider binds by position rather than by name.
                dp = new QueryParameter("@pur_fund_code", pStaPurFinancialPosition.PurFundCode);
                dc.Add(dp);
                dp = new QueryParameter("@financial_fund", pStaPurFinancialPosition.FinancialFund);
                dc.Add(dp);
                dp = new QueryParameter("@other_fund", pStaPurFinancialPosition.OtherFund);
                dc.Add(dp);
                dp = new QueryParameter("@pur_type", pStaPurFinancialPosition.PurType);
                dc.Add(dp);
                dp = new QueryParameter("@economize_percentage", pStaPurFinancialPosition.EconomizePercentage);
                dc.Add(dp);
                dp = new QueryParameter("@centralized_payment", pStaPurFinancialPosition.CentralizedPayment);
                dc.Add(dp);
                dp = new QueryParameter("@project_type", pStaPurFinancialPosition.ProjectType);
                dc.Add(dp);
                dp = new QueryParameter("@pur_statistics_id", pStaPurFinancialPosition.PurStatisticsId);
                dc.Add(dp);

                //执行改变，并赋值返回
                rt = (DataAccess.ExecuteNonQuery(sql, dc) > 0);
            }
            catch (Exception ex)
            {
                // The failing SQL is logged before the rethrow, so a constraint error such as a
                // duplicate key reaches the caller as an exception, not as a false result.
                Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaPurFinancialPositionDal", ex.Message, sql));
                throw ex;
            }
            finally
            {
            }

            // True only when ExecuteNonQuery reported at least one affected row.
            return rt;
        }

        /// <summary>
        /// 更新对象到对应表的记录中。
        /// </summary>
        public Boolean Update(StaPurFinancialPositionModel pStaPurFinancialPosition)
        {
            //初始化返回类型
            Boolean rt = false;

            // Every non-key column is overwritten. A model filled from a narrower select therefore
            // writes its initial property values over the stored ones. The key is only used to
            // find the row and is never changed.
            String cols = "financial_fund=@financial_fund,other_fund=@other_fund,pur_type=@pur_type,economize_percentage=@economize_percentage,centralized_payment=@centralized_payment,project_type=@project_type,pur_statistics_id=@pur_statistics_id";

            String cdtn = "pur_fund_code=@pur_fund_code";

            String sql=string.Empty;

            //接收结果
            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.MySQL)
                {
                    sql = String.Format("update {0} set {1} where {2}", TableName, cols, cdtn);
                }
                else
                {
                    sql = String.Format("update {0} set {1} where {2}", TableName, cols, cdtn);
                }

                //要传递的参数
                QueryParameterCollection dc = new QueryParameterCollection();
                QueryParameter dp = null;


                dp = new QueryParameter("@financial_fund", pStaPurFinancialPosition.FinancialFund);
                dc.Add(dp);
                dp = new QueryParameter("@other_fund", pStaPurFinancialPosition.OtherFund);
                dc.Add(dp);
                dp = new QueryParameter("@pur_type", pStaPurFinancialPosition.PurType);
                dc.Add(dp);
                dp = new QueryParameter("@economize_percentage", pStaPurFinancialPosition.EconomizePercentage);
                dc.Add(dp);
                dp = new QueryParameter("@centralized_payment", pStaPurFinancialPosition.CentralizedPayment);
                dc.Add(dp);
                dp = new QueryParameter("@project_type", pStaPurFinancialPosition.ProjectType);
                dc.Add(dp);
                dp = new QueryParameter("@pur_statistics_id", pStaPurFinancialPosition.PurStatisticsId);
                dc.Add(dp);
                // The key parameter goes last because @pur_fund_code appears last in the
                // statement, after the SET list, which keeps name order and position order
                // aligned.
                dp = new QueryParameter("@pur_fund_code", pStaPurFinancialPosition.PurFundCode);
                dc.Add(dp);

                //执行改变，并赋值返回
                rt = (DataAccess.ExecuteNonQuery(sql, dc) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaPurFinancialPositionDal", ex.Message, sql));
                throw ex;
            }
            finally
            {
            }

            // False when no row has this key, so Update never creates a record.
            return rt;
        }

        /// <summary>
        /// 根据用户提供的查询条件和查询参数对象，删除原来表中符合的记录。
        /// </summary>
        public Boolean DeleteByCondation(String pCondation, QueryParameterCollection pCollection)
        {
            //初始化返回类型
            Boolean rt = false;

            //参数校验
            if (String.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                // Same guard as in SelectByCondation: without a condition and at least one
                // parameter nothing is deleted, so a bare call cannot empty the table.
                throw new Exception("StaPurFinancialPositionDal->SelectByCondation[0]->删除条件不能为空。");
            }

            String sql = String.Empty;

            //接收结果
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.MySQL)
                {
                    // The condition is used verbatim and can match many rows. The result is true
                    // when any row was removed.
                    sql = String.Format("delete from {0} where {1}", TableName, pCondation);

                }
                else
                {
                    sql = String.Format("delete from {0} where {1}", TableName, pCondation);
                }

                //执行改变，并赋值返回
                rt = (DataAccess.ExecuteNonQuery(sql, pCollection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaPurFinancialPositionDal", ex.Message, sql));
                throw ex;
            }
            finally
            {
            }

            return rt;
        }

        /// <summary>
        /// 删除数据中的对应表的一条记录
        /// </summary>
        public Boolean DeleteOneByPrimary(string pPurFundCode)
        {
            QueryParameterCollection dc = new QueryParameterCollection();
            QueryParameter dp = new QueryParameter("@pur_fund_code", pPurFundCode);
            dc.Add(dp);

            // Returns false when no row carries this code, because DeleteByCondation reports
            // affected rows, not errors.
            return DeleteByCondation("pur_fund_code=@pur_fund_code", dc);
        }

        /// <summary>
        /// 根据传入的DataRow，给表的Model对应赋值。
        /// </summary>
        public StaPurFinancialPositionModel DataRowToModel(DataRow dr)
        {
            //返回实例
            StaPurFinancialPositionModel rtModel = new StaPurFinancialPositionModel();


            //主键
            if (dr.Table.Columns.Contains("pur_fund_code") && dr["pur_fund_code"] != null && !Convert.IsDBNull(dr["pur_fund_code"]))
            {
                // Columns.Contains lets a row from a narrower select be mapped: a missing, null or
                // DBNull column leaves the property at its initial value. The key text is trimmed,
                // so "A01  " becomes "A01".
                rtModel.PurFundCode = dr["pur_fund_code"].ToString().Trim();
            }

            //非主键
            if (dr.Table.Columns.Contains("financial_fund") && dr["financial_fund"] != null && !Convert.IsDBNull(dr["financial_fund"]))
            {
                // Numeric columns are read through their trimmed text and int.TryParse. Text like
                // " 42 " gives 42, while "12.5", or a value beyond the int range, fails to parse
                // and leaves the property unchanged without any error.
                string strTemp = dr["financial_fund"].ToString().Trim();

                if (!String.IsNullOrEmpty(strTemp))
                {
                    int intTemp;

                    if (int.TryParse(strTemp, out intTemp))
                    {
                        rtModel.FinancialFund = intTemp;
                    }
                }
            }

            //非主键
            if (dr.Table.Columns.Contains("other_fund") && dr["other_fund"] != null && !Convert.IsDBNull(dr["other_fund"]))
            {
                string strTemp = dr["other_fund"].ToString().Trim();

                if (!String.IsNullOrEmpty(strTemp))
                {
                    int intTemp;

                    if (int.TryParse(strTemp, out intTemp))
                    {
                        rtModel.OtherFund = intTemp;
                    }
                }
            }

            //非主键
            if (dr.Table.Columns.Contains("pur_type") && dr["pur_type"] != null && !Convert.IsDBNull(dr["pur_type"]))
            {
                string strTemp = dr["pur_type"].ToString().Trim();

                if (!String.IsNullOrEmpty(strTemp))
                {
                    int intTemp;

                    if (int.TryParse(strTemp, out intTemp))
                    {
                        rtModel.PurType = intTemp;
                    }
                }
            }

            //非主键
            if (dr.Table.Columns.Contains("economize_percentage") && dr["economize_percentage"] != null && !Convert.IsDBNull(dr["economize_percentage"]))
            {
                // Same parse-or-skip rule as financial_fund. A stored value with a fractional part
                // is not rounded; it is simply dropped.
                string strTemp = dr["economize_percentage"].ToString().Trim();

                if (!String.IsNullOrEmpty(strTemp))
                {
                    int intTemp;

                    if (int.TryParse(strTemp, out intTemp))
                    {
                        rtModel.EconomizePercentage = intTemp;
                    }
                }
            }

            //非主键
            if (dr.Table.Columns.Contains("centralized_payment") && dr["centralized_payment"] != null && !Convert.IsDBNull(dr["centralized_payment"]))
            {
                string strTemp = dr["centralized_payment"].ToString().Trim();

                if (!String.IsNullOrEmpty(strTemp))
                {
                    int intTemp;

                    if (int.TryParse(strTemp, out intTemp))
                    {
                        rtModel.CentralizedPayment = intTemp;
                    }
                }
            }

            //非主键
            if (dr.Table.Columns.Contains("project_type") && dr["project_type"] != null && !Convert.IsDBNull(dr["project_type"]))
            {
                string strTemp = dr["project_type"].ToString().Trim();

                if (!String.IsNullOrEmpty(strTemp))
                {
                    int intTemp;

                    if (int.TryParse(strTemp, out intTemp))
                    {
                        rtModel.ProjectType = intTemp;
                    }
                }
            }

            //非主键
            if (dr.Table.Columns.Contains("pur_statistics_id") && dr["pur_statistics_id"] != null && !Convert.IsDBNull(dr["pur_statistics_id"]))
            {
                // pur_statistics_id is kept as trimmed text, unlike the integer columns above it.
                rtModel.PurStatisticsId = dr["pur_statistics_id"].ToString().Trim();
            }


            // A model is returned even when no column matched, so callers cannot use null here to
            // tell an empty row from a missing one.
            return rtModel;
        }

    }
}
