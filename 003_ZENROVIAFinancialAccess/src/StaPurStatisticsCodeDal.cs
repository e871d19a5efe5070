/*
 * Reads and writes rows of the STA_PUR_STATISTICS_CODE table, whose key is pur_statistics_code.
 * Conditional select and delete take a caller-written WHERE fragment with its parameters, and the
 * by-key methods build a one-parameter condition and delegate to them. Insert and Update bind each
 * model property by name and return whether any row changed. DataRowToModel maps a fetched row
 * back to a model, trimming text and parsing the integer and date columns. Failures are logged
 * with the statement text and then rethrown.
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
    /// 采购统计编码Dal
    /// </summary>
    public class StaPurStatisticsCodeDal : DalBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public StaPurStatisticsCodeDal()
        {
        }
 
        /// <summary>
        /// 构造函数
        /// </summary>
        public StaPurStatisticsCodeDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #region 初始化表名
 
        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "STA_PUR_STATISTICS_CODE";

        /// <summary>
        /// 定义列
        /// </summary>
        private const string ColNames = "pur_statistics_code,pur_statistics_name,type,create_user,create_datatime,operator_Code,org_code,remark";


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
                // Rejects a missing condition or an empty parameter list before any SQL is built.
                // A null collection with a non-empty condition throws a NullReferenceException at
                // Count instead.
                throw new Exception("StaPurStatisticsCodeDal->SelectByCondation[0]->查询条件不能为空。");
            }

            String sql = String.Empty;

            //接收结果
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.MySQL)
                {
                    // The caller's condition is inserted as written, and both database types get
                    // the same text.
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
                // Logs the failure together with the statement built so far, then rethrows to the
                // caller.
                Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaPurStatisticsCodeDal", ex.Message, sql));
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 根据表的主键，查询单条记录
        /// </summary>
        public StaPurStatisticsCodeModel SelectOneByPrimary(string pPurStatisticsCode)
        {
            QueryParameterCollection dc = new QueryParameterCollection();
            QueryParameter dp = new QueryParameter("@pur_statistics_code", pPurStatisticsCode);
            dc.Add(dp);

            // Delegates to SelectByCondation with a one-key condition, so its guard and logging
            // also apply to lookups by code.
            DataTable dtTemp = SelectByCondation("pur_statistics_code=@pur_statistics_code", dc);

            // Maps only the first returned row. When the code is not found the result is null, not
            // an empty model.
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
        public Boolean Insert(StaPurStatisticsCodeModel pStaPurStatisticsCode)
        {
            //初始化返回类型
            Boolean rt = false;

            // Each placeholder sits at the same index as its column in ColNames; create_datatime,
            // for example, is the fifth in both lists.
            String cols = "@pur_statistics_code,@pur_statistics_name,@type,@create_user,@create_datatime,@operator_Code,@org_code,@remark";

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



                // The eight parameters follow the placeholder order, which matters if the provider
                // binds by position.
                dp = new QueryParameter("@pur_statistics_code", pStaPurStatisticsCode.PurStatisticsCode);
                dc.Add(dp);
                dp = new QueryParameter("@pur_statistics_name", pStaPurStatisticsCode.PurStatisticsName);
                dc.Add(dp);
                dp = new QueryParameter("@type", pStaPurStatisticsCode.Type);
                dc.Add(dp);
                dp = new QueryParameter("@create_user", pStaPurStatisticsCode.CreateUser);
                dc.Add(dp);
                dp = new QueryParameter("@create_datatime", pStaPurStatisticsCode.CreateDatatime);
                dc.Add(dp);
                dp = new QueryParameter("@operator_Code", pStaPurStatisticsCode.OperatorCode);
                dc.Add(dp);
                dp = new QueryParameter("@org_code", pStaPurStatisticsCode.OrgCode);
                dc.Add(dp);
                dp = new QueryParameter("@remark", pStaPurStatisticsCode.Remark);
                dc.Add(dp);

                //执行改变，并赋值返回
                rt = (DataAccess.ExecuteNonQuery(sql, dc) > 0);
            }
            catch (Exception ex)
            {
                // Errors such as a duplicate code reach the caller as a rethrown exception after
                // logging, not as a false return.
                Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaPurStatisticsCodeDal", ex.Message, sql));
                throw ex;
            }
            finally
            {
            }

            return rt;
        }

        /// <summary>
        /// 更新对象到对应表的记录中。
        /// </summary>
        public Boolean Update(StaPurStatisticsCodeModel pStaPurStatisticsCode)
        {
            //初始化返回类型
            Boolean rt = false;

            // All seven non-key columns are overwritten, create_user and create_datatime included.
            // An update from a model whose creation fields were never loaded therefore replaces
            // the stored values with the model's initial ones.
            String cols = "pur_statistics_name=@pur_statistics_name,type=@type,create_user=@create_user,create_datatime=@create_datatime,operator_Code=@operator_Code,org_code=@org_code,remark=@remark";

            String cdtn = "pur_statistics_code=@pur_statistics_code";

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


                dp = new QueryParameter("@pur_statistics_name", pStaPurStatisticsCode.PurStatisticsName);
                dc.Add(dp);
                dp = new QueryParameter("@type", pStaPurStatisticsCode.Type);
                dc.Add(dp);
                dp = new QueryParameter("@create_user", pStaPurStatisticsCode.CreateUser);
                dc.Add(dp);
                dp = new QueryParameter("@create_datatime", pStaPurStatisticsCode.CreateDatatime);
                dc.Add(dp);
                dp = new QueryParameter("@operator_Code", pStaPurStatisticsCode.OperatorCode);
                dc.Add(dp);
                dp = new QueryParameter("@org_code", pStaPurStatisticsCode.OrgCode);
                dc.Add(dp);
                dp = new QueryParameter("@remark", pStaPurStatisticsCode.Remark);
                dc.Add(dp);
                // The key is bound last to match its position in the WHERE clause after the SET
                // list.
                dp = new QueryParameter("@pur_statistics_code", pStaPurStatisticsCode.PurStatisticsCode);
                dc.Add(dp);

                //执行改变，并赋值返回
                rt = (DataAccess.ExecuteNonQuery(sql, dc) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaPurStatisticsCodeDal", ex.Message, sql));
                throw ex;
            }
            finally
            {
            }

            // False when no row has this code; Update never inserts.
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
                // Refuses an empty condition or parameter list, so an unfiltered delete of the
                // whole table cannot happen through this method.
                throw new Exception("StaPurStatisticsCodeDal->SelectByCondation[0]->删除条件不能为空。");
            }

            String sql = String.Empty;

            //接收结果
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.MySQL)
                {
                    // The caller's condition is used verbatim and may match several rows; the
                    // return is true if at least one was removed.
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
                Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaPurStatisticsCodeDal", ex.Message, sql));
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
        public Boolean DeleteOneByPrimary(string pPurStatisticsCode)
        {
            QueryParameterCollection dc = new QueryParameterCollection();
            QueryParameter dp = new QueryParameter("@pur_statistics_code", pPurStatisticsCode);
            dc.Add(dp);

            // Removes the row with this code; the result is false when none existed.
            return DeleteByCondation("pur_statistics_code=@pur_statistics_code", dc);
        }

        /// <summary>
        /// 根据传入的DataRow，给表的Model对应赋值。
        /// </summary>
        public StaPurStatisticsCodeModel DataRowToModel(DataRow dr)
        {
            //返回实例
            StaPurStatisticsCodeModel rtModel = new StaPurStatisticsCodeModel();


            //主键
            if (dr.Table.Columns.Contains("pur_statistics_code") && dr["pur_statistics_code"] != null && !Convert.IsDBNull(dr["pur_statistics_code"]))
            {
                // Each column is read only if the row has it and it is neither null nor DBNull, so
                // rows from a narrower select map without error. Text columns are trimmed.
                rtModel.PurStatisticsCode = dr["pur_statistics_code"].ToString().Trim();
            }

            //非主键
            if (dr.Table.Columns.Contains("pur_statistics_name") && dr["pur_statistics_name"] != null && !Convert.IsDBNull(dr["pur_statistics_name"]))
            {
                rtModel.PurStatisticsName = dr["pur_statistics_name"].ToString().Trim();
            }

            //非主键
            if (dr.Table.Columns.Contains("type") && dr["type"] != null && !Convert.IsDBNull(dr["type"]))
            {
                // type is parsed from trimmed text with int.TryParse; text such as "3" gives 3,
                // and anything unparseable leaves the property at its initial value.
                string strTemp = dr["type"].ToString().Trim();

                if (!String.IsNullOrEmpty(strTemp))
                {
                    int intTemp;

                    if (int.TryParse(strTemp, out intTemp))
                    {
                        rtModel.Type = intTemp;
                    }
                }
            }

            //非主键
            if (dr.Table.Columns.Contains("create_user") && dr["create_user"] != null && !Convert.IsDBNull(dr["create_user"]))
            {
                rtModel.CreateUser = dr["create_user"].ToString().Trim();
            }

            //非主键
            if (dr.Table.Columns.Contains("create_datatime") && dr["create_datatime"] != null && !Convert.IsDBNull(dr["create_datatime"]))
            {
                // The date column goes through its string form and DateTime.TryParse, which
                // follows the current culture. Text that does not parse leaves CreateDatatime at
                // its initial value without any error.
                string strTemp = dr["create_datatime"].ToString().Trim();

                if (!String.IsNullOrEmpty(strTemp))
                {
                    DateTime dateTemp;

                    if (DateTime.TryParse(strTemp, out dateTemp))
                    {
                        rtModel.CreateDatatime =dateTemp;
                    }
                }
            }

            //非主键
            if (dr.Table.Columns.Contains("operator_Code") && dr["operator_Code"] != null && !Convert.IsDBNull(dr["operator_Code"]))
            {
                // The column name keeps its capital C here, matching ColNames and the parameter
                // names.
                rtModel.OperatorCode = dr["operator_Code"].ToString().Trim();
            }

            //非主键
            if (dr.Table.Columns.Contains("org_code") && dr["org_code"] != null && !Convert.IsDBNull(dr["org_code"]))
            {
                rtModel.OrgCode = dr["org_code"].ToString().Trim();
            }

            //非主键
            if (dr.Table.Columns.Contains("remark") && dr["remark"] != null && !Convert.IsDBNull(dr["remark"]))
            {
                rtModel.Remark = dr["remark"].ToString().Trim();
            }


            // Returned even when no column was present, so an all-default model can come back for
            // a row with no usable values.
            return rtModel;
        }

    }
}
