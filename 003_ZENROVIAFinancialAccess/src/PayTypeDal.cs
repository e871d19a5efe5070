/*
 * Reads and writes rows of the PAY_TYPE table, each holding a pay type code, a budget code and an
 * amount, and maps them to PayTypeModel objects. SelectByCondation and DeleteByCondation run a
 * WHERE fragment written by the caller with its parameters and refuse to run without both. The
 * primary-key methods wrap them with a fixed PAY_TYPE_CODE condition. Insert and Update build
 * QueryParameter objects from the model, and DataRowToModel turns a result row back into a model.
 * Database errors are logged with the SQL text and rethrown.
 */
namespace ZENROVIA.Financial.Access
{
    using ZENROVIA.Comm;
    using ZENROVIA.Financial.DBUtility;
    using ZENROVIA.Financial.Model;
    using System;
    using System.Data;

    /// <summary>
    /// 收款类型数据存取类
    /// </summary>
    public class PayTypeDal : DalBase
    {
        public PayTypeDal() { }
        /// <summary>
        /// Passes pDataaccess on to DalBase; statements run through the inherited DataAccess
        /// member.
        /// </summary>
        public PayTypeDal(IDataAccess pDataaccess) : base(pDataaccess) { }
        #region 列名
        /// <summary>
        /// SelectByCondation and Insert share this unbracketed column list, and Insert pairs it by
        /// position with its placeholders. This list, that placeholder list and DataRowToModel must
        /// change together.
        /// </summary>
        private const string ColNames = "PAY_TYPE_CODE,BUDGET_CODE,CAN_PAY_AMOUNT";
        #endregion

        #region 表名
        private const string TableName = "PAY_TYPE";
        #endregion

        #region 基本数据存取方法
        #region 根据条件查找数据
        /// <summary>
        /// 根据条件查找收款类型列表
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">参数集合</param> 
        /// <returns>收款类型数据表</returns>
        public DataTable SelectByCondation(String pCondation, QueryParameterCollection pCollection)
        {
            // Both a condition and at least one parameter are needed, so no unfiltered read can go
            // through here.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("PayTypeDal->SelectByCondation[0]->查询条件不能为空。");
            }
            String tempSQL = String.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) //SQL Server
                {
                    // Both branches produce the same text; pCondation is appended as given and
                    // must use the @ names held in pCollection.
                    tempSQL = "select " + ColNames + " from " + TableName + " where " + pCondation;
                }
                else // MSAccess
                {
                    tempSQL = "select " + ColNames + " from " + TableName + " where " + pCondation;
                }

                // Returns the first table of the result set directly, with no model mapping;
                // SelectOneByPrimary does that mapping.
                return (this.DataAccess.ExecuteDataset(tempSQL, pCollection).Tables[0]);
            }
            catch (Exception commonException)
            {
                // Logs the error together with the SQL text before rethrowing.
                Log.Error("PayTypeDal->DeleteByCondation:" + commonException.Message + "\nSQL:" + tempSQL);
                throw commonException;
            }
            finally
            {
            }

        }
        #endregion

        #region 根据主键查找收款类型
        /// <summary>
        /// 根据主键查找收款类型
        ///</summary>
        /// <param name="pPayTypeCode">收款类型编码</param>
        ///<returns>收款类型数据模型</returns>
        public PayTypeModel SelectOneByPrimary(String pPayTypeCode)
        {
            QueryParameterCollection parameterCollection = new QueryParameterCollection();
            QueryParameter parameter = new QueryParameter("@PAY_TYPE_CODE", pPayTypeCode);
            parameterCollection.Add(parameter);
            // Goes through SelectByCondation, so its guard and logging apply; a null code still
            // passes because one parameter is present.
            DataTable table = SelectByCondation("PAY_TYPE_CODE=@PAY_TYPE_CODE", parameterCollection);

            // Only the first matching row is mapped; null means the code was not found.
            if (table != null && table.Rows.Count > 0)
            {
                return this.DataRowToModel(table.Rows[0]);
            }
            return null;
        }
        #endregion

        #region 插入收款类型
        /// <summary>
        /// 插入收款类型
        /// </summary>
        /// <param name="pPayType">收款类型数据模型</param>
        /// <returns>操作是否成功</returns>
        public Boolean Insert(PayTypeModel pPayType)
        {
            Boolean flag = false;
            // Placeholder order mirrors ColNames.
            String tempParm = "@PAY_TYPE_CODE,@BUDGET_CODE,@CAN_PAY_AMOUNT";
            String tempColNames = ColNames;
            String tempSQL = String.Empty;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) //SQL Server
                {
                    tempSQL = "insert into " + TableName + "(" + tempColNames + ") values(" + tempParm + ") ";
                }
                else // MSAccess
                {
                    tempSQL = "insert into " + TableName + "(" + tempColNames + ") values(" + tempParm + ") ";
                }

                // Model values are bound as they are; there is no empty-to-null step like the one
                // in MiniEntConfigDal.Insert, so an empty code is passed on as given.
                QueryParameterCollection parameterCollection = new QueryParameterCollection();
                QueryParameter parameter = null;
                parameter = new QueryParameter("@PAY_TYPE_CODE", pPayType.PayTypeCode);
                parameterCollection.Add(parameter);

                parameter = new QueryParameter("@BUDGET_CODE", pPayType.BudgetCode);
                parameterCollection.Add(parameter);

                parameter = new QueryParameter("@CAN_PAY_AMOUNT", pPayType.CanPayAmount);
                parameterCollection.Add(parameter);

                // True when a row was written; database errors are rethrown rather than returned
                // as false.
                flag = this.DataAccess.ExecuteNonQuery(tempSQL, parameterCollection) > 0;
            }

            catch (Exception e)
            {
                Log.Error("PayTypeDal->DeleteByCondation:" + e.Message + "\nSQL:" + tempSQL);
                throw e;
            }
            finally
            {
            }

            return flag;

        }
        #endregion

        #region 更新收款类型
        /// <summary>
        /// 更新收款类型
        /// </summary>
        /// <param name="pPayType">收款类型数据模型</param>
        /// <returns>操作是否成功</returns>
        public Boolean Update(PayTypeModel pPayType)
        {
            Boolean flag = false;
            String conSQL = "PAY_TYPE_CODE=@PAY_TYPE_CODE";

            // Only BUDGET_CODE and CAN_PAY_AMOUNT change, while PAY_TYPE_CODE is the key and stays
            // fixed. Renaming a code therefore takes a delete followed by an insert.
            String setSQL = "BUDGET_CODE=@BUDGET_CODE,CAN_PAY_AMOUNT=@CAN_PAY_AMOUNT";
            String tempSQL = String.Empty;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) //SQL Server
                {
                    tempSQL = "update " + TableName + " set " + setSQL + " where " + conSQL;
                }
                else // MSAccess
                {
                    tempSQL = "update " + TableName + " set " + setSQL + " where " + conSQL;
                }

                QueryParameterCollection parameterCollection = new QueryParameterCollection();

                QueryParameter parameter = null;


                parameter = new QueryParameter("@BUDGET_CODE", pPayType.BudgetCode);
                parameterCollection.Add(parameter);

                parameter = new QueryParameter("@CAN_PAY_AMOUNT", pPayType.CanPayAmount);
                parameterCollection.Add(parameter);

                // The key parameter is added last, matching its position after the SET list.
                parameter = new QueryParameter("@PAY_TYPE_CODE", pPayType.PayTypeCode);
                parameterCollection.Add(parameter);


                // False means no row had that PAY_TYPE_CODE.
                flag = this.DataAccess.ExecuteNonQuery(tempSQL, parameterCollection) > 0;
            }

            catch (Exception e)
            {
                Log.Error("PayTypeDal->DeleteByCondation:" + e.Message + "\nSQL:" + tempSQL);
                throw e;
            }
            finally
            {
            }
            return flag;
        }
        #endregion

        #region 按条件删除收款类型
        /// <summary>
        /// 按条件删除收款类型
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">参数集合</param> 
        /// <returns>操作是否成功</returns>
        public Boolean DeleteByCondation(String pCondation, QueryParameterCollection pCollection)
        {
            Boolean flag = false;

            // Uses the same guard as SelectByCondation, which keeps a whole-table delete from
            // being issued here.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("PayTypeDal->SelectByCondation[0]->删除条件不能为空。");
            }
            String tempSQL = String.Empty;
            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) //SQL Server
                {
                    tempSQL = "delete from " + TableName + " where " + pCondation;
                }
                else // MSAccess
                {
                    tempSQL = "delete from " + TableName + " where " + pCondation;
                }

                // True when any row was removed; a broad condition removes every row it matches.
                flag = this.DataAccess.ExecuteNonQuery(tempSQL, pCollection) > 0;

            }
            catch (Exception commonException)
            {
                Log.Error("PayTypeDal->DeleteByCondation:" + commonException.Message + "\nSQL:" + tempSQL);
                throw commonException;
            }
            finally
            {
            }
            return flag;
        }
        #endregion

        #region 根据主键删除收款类型
        /// <summary>
        /// 根据主键删除收款类型
        ///</summary>
        ///<param name="pPayTypeCode">收款类型编码</param>
        /// <returns>操作是否成功</returns>
        public Boolean DeleteOneByPrimary(String pPayTypeCode)
        {
            QueryParameterCollection parameterCollection = new QueryParameterCollection();
            QueryParameter parameter = new QueryParameter("@PAY_TYPE_CODE", pPayTypeCode);
            parameterCollection.Add(parameter);
            // True only if a row with this code existed and was removed.
            return this.DeleteByCondation("PAY_TYPE_CODE=@PAY_TYPE_CODE", parameterCollection);
        }
        #endregion

        #region 从数据行到收款类型数据模型
        /// <summary>
        /// 收款类型数据行转换成实体模型
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>收款类型数据模型</returns>
        public PayTypeModel DataRowToModel(DataRow dr)
        {
            PayTypeModel model = new PayTypeModel();


            // Each field is set only if its column exists and is not DBNull, so partial result
            // sets still map, with the other properties left at their defaults; string values are
            // trimmed.
            if (dr.Table.Columns.Contains("PAY_TYPE_CODE")
                && dr["PAY_TYPE_CODE"] != null
                && !Convert.IsDBNull(dr["PAY_TYPE_CODE"]))
            {
                model.PayTypeCode = dr["PAY_TYPE_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("BUDGET_CODE")
                && dr["BUDGET_CODE"] != null
                && !Convert.IsDBNull(dr["BUDGET_CODE"]))
            {
                model.BudgetCode = dr["BUDGET_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("CAN_PAY_AMOUNT")
                && dr["CAN_PAY_AMOUNT"] != null
                && !Convert.IsDBNull(dr["CAN_PAY_AMOUNT"]))
            {
                String parsed = dr["CAN_PAY_AMOUNT"].ToString().Trim();
                if (!String.IsNullOrEmpty(parsed))
                {
                    Double parsedValue;

                    // The amount is read through its string form with the current culture, so
                    // "300.50" becomes 300.5, while text that does not parse leaves CanPayAmount
                    // at its default.
                    if (Double.TryParse(parsed, out parsedValue))
                    {
                        model.CanPayAmount = parsedValue;
                    }
                }
            }

            return model;
        }
        #endregion
        #endregion
    }
}
