/*
 * Reads and writes rows of the SPARE_DEPT_AMOUNT table and maps them to SpareDeptAmountModel
 * objects. Every method builds its SQL from the ColNames and TableName constants and runs it
 * through the inherited DataAccess object with named parameters. On failure, each method logs the
 * class name, method name, message and SQL text through Log, then rethrows. The by-primary-key
 * methods wrap the by-condition ones with the condition "ID=@ID", and every path that returns
 * models goes through DataRowToModel. Insert and Update replace empty strings with null on the
 * model they are given before binding the values.
 */
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// SpareDeptAmount表数据访问类
    /// </summary>
    public class SpareDeptAmountDal : DalBase
    {
        #region 构造方法
        /// <summary>
        /// Parameterless constructor; the data access object is left to DalBase's own parameterless
        /// constructor.
        /// </summary>
        public SpareDeptAmountDal()
        {
            
        }

        /// <summary>
        /// Overload that passes pDataaccess to the DalBase constructor, for callers that already
        /// hold an IDataAccess.
        /// </summary>
        public SpareDeptAmountDal(IDataAccess pDataaccess) : base(pDataaccess)
        {

        }
        #endregion

        #region 属性成员

        /// <summary>
        /// 字段串
        /// </summary>
        private const string ColNames = "[ID],[DEPT_AMOUNT],[MIDLE_PERCENT],[SMALL_PERCENT],[EXECUTESIT_YEAR],[LEFT_SMALL_ACTUAL_AMOUNT],[LEFT_MIDDLE_ACTUAL_AMOUNT],[LEFT_SMALL_BUDGET_AMOUNT],[LEFT_MIDDLE_BUDGET_AMOUNT],[PUR_UNIT_ID],[PUR_UNIT_CODE]";

        /// <summary>
        /// 数据表名
        /// </summary>
        private const string TableName = "SPARE_DEPT_AMOUNT";

        /// <summary>
        /// 类名
        /// </summary>
        private const string ClassName = "SpareDeptAmountDal";

        #endregion

        #region 方法成员

        #region 基本增删改查方法
        /// <summary>
        /// 取得表中所有数据的对象集合
        /// </summary>
        /// <returns></returns>
        public List<SpareDeptAmountModel> SelectAll()
        {
            // sql starts empty so the catch block always has a value to log, even if the failure
            // happens before the statement is built.
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches build the same text, so the statement is identical whichever
                // database type is configured.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned DataSet is read.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                string errMsg = string.Format("{0}->SelectAll:{1}\nSQL:{2}", ClassName, ex.Message, sql);
                Log.Error(errMsg);
                // Rethrows after logging, so the code below never runs with a null dt.
                throw ex;
            }

            // Capacity is set to the row count; an empty table gives an empty list, never null.
            List<SpareDeptAmountModel> dataList = new List<SpareDeptAmountModel>(dt.Rows.Count);

            // Rows are converted in the order the database returned them; the query has no ORDER
            // BY, so that order is not fixed.
            foreach (DataRow dr in dt.Rows)
            {
                //转换
                dataList.Add(DataRowToModel(dr));
            }
            return dataList;
        }

        /// <summary>
        /// 取得表中特定查询条件的数据表
        /// </summary>
        /// <param name="pCondation">查询条件。用于查询AAA.BBB</param>
        /// <param name="pCollection">查询条件值</param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            //查询条件不能为空
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                // Rejects an empty condition or an empty parameter collection, so a condition with
                // no parameters at all cannot run here. A null pCollection throws when Count is
                // read.
                throw new Exception(string.Format("{0}->SelectByCondation[0]->查询条件不能为空。", ClassName));
            }

            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // pCondation is pasted into the WHERE clause as text. Its parameter names must
                    // match the names in pCollection; for example, "ID=@ID" pairs with a
                    // collection holding "@ID".
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Returns the raw DataTable rather than models; callers can pass its rows to
                // DataRowToModel.
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                string errMsg = string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", ClassName, ex.Message, sql);
                Log.Error(errMsg);
                throw ex;
            }
            // No matches gives an empty table, not null, since failures are rethrown above.
            return dt;
        }

        /// <summary>
        /// 取得对象
        /// </summary>
        /// <param name="pId">参数值</param>
        /// <returns></returns>
        public SpareDeptAmountModel SelectOneByPrimary(string pId)
        {
            //条件判定
            QueryParameterCollection collection = new QueryParameterCollection();
			// pId is bound as a parameter; even a null or empty id passes the guard in
			// SelectByCondation, because the collection holds one entry.
			collection.Add("@ID", pId);
            
            DataTable dt = SelectByCondation("ID=@ID", collection);

            // If several rows share the ID, only the first is mapped; no match returns null.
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
        /// 插入一条新数据
        /// </summary>
        /// <param name="pSpareDeptAmount">要插入的对象</param>
        /// <returns></returns>
        public bool Insert(SpareDeptAmountModel pSpareDeptAmount)
        {
            // Stays false unless the statement reports at least one affected row.
            bool rslt = false;
            string sql = string.Empty;

            // Parameter names follow the same order as the columns in ColNames. A column added to
            // ColNames needs a matching name here and a collection.Add below.
            string pars = "@ID,@DEPT_AMOUNT,@MIDLE_PERCENT,@SMALL_PERCENT,@EXECUTESIT_YEAR,@LEFT_SMALL_ACTUAL_AMOUNT,@LEFT_MIDDLE_ACTUAL_AMOUNT,@LEFT_SMALL_BUDGET_AMOUNT,@LEFT_MIDDLE_BUDGET_AMOUNT,@PUR_UNIT_ID,@PUR_UNIT_CODE";
            string col = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, col, pars);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, col, pars);
                }
                QueryParameterCollection collection = new QueryParameterCollection();
				// Empty strings are replaced with null on the caller's object itself, so after
				// Insert the passed model holds null where it held "". The same step runs for
				// ExecutesitYear, PurUnitId and PurUnitCode.
				if (pSpareDeptAmount.Id!=null&&pSpareDeptAmount.Id.Length==0)
				{
					pSpareDeptAmount.Id=null;
				}
				collection.Add("@ID", pSpareDeptAmount.Id);
				// Numeric properties are bound as they are, with no empty-to-null step.
				collection.Add("@DEPT_AMOUNT", pSpareDeptAmount.DeptAmount);
				collection.Add("@MIDLE_PERCENT", pSpareDeptAmount.MidlePercent);
				collection.Add("@SMALL_PERCENT", pSpareDeptAmount.SmallPercent);
				if (pSpareDeptAmount.ExecutesitYear!=null&&pSpareDeptAmount.ExecutesitYear.Length==0)
				{
					pSpareDeptAmount.ExecutesitYear=null;
				}
				collection.Add("@EXECUTESIT_YEAR", pSpareDeptAmount.ExecutesitYear);
				collection.Add("@LEFT_SMALL_ACTUAL_AMOUNT", pSpareDeptAmount.LeftSmallActualAmount);
				collection.Add("@LEFT_MIDDLE_ACTUAL_AMOUNT", pSpareDeptAmount.LeftMiddleActualAmount);
				collection.Add("@LEFT_SMALL_BUDGET_AMOUNT", pSpareDeptAmount.LeftSmallBudgetAmount);
				collection.Add("@LEFT_MIDDLE_BUDGET_AMOUNT", pSpareDeptAmount.LeftMiddleBudgetAmount);
				if (pSpareDeptAmount.PurUnitId!=null&&pSpareDeptAmount.PurUnitId.Length==0)
				{
					pSpareDeptAmount.PurUnitId=null;
				}
				collection.Add("@PUR_UNIT_ID", pSpareDeptAmount.PurUnitId);
				if (pSpareDeptAmount.PurUnitCode!=null&&pSpareDeptAmount.PurUnitCode.Length==0)
				{
					pSpareDeptAmount.PurUnitCode=null;
				}
				collection.Add("@PUR_UNIT_CODE", pSpareDeptAmount.PurUnitCode);
                // True when at least one row was inserted; a failure inside ExecuteNonQuery is
                // logged and rethrown rather than returned as false.
                rslt = DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (Exception ex)
            {
                string errMsg = string.Format("{0}->Insert:{1}\nSQL:{2}", ClassName, ex.Message, sql);
                Log.Error(errMsg);
                throw ex;
            }
			return rslt;
        }
		
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="pSpareDeptAmount">要更新的对象</param>
        /// <returns></returns>
        public bool Update(SpareDeptAmountModel pSpareDeptAmount)
        {
            bool rslt = false;
            string sql = string.Empty;
			// Every column except ID is overwritten, so any property left unset on the model
			// writes its current value over what the row held.
			string pars = "[DEPT_AMOUNT]=@DEPT_AMOUNT,[MIDLE_PERCENT]=@MIDLE_PERCENT,[SMALL_PERCENT]=@SMALL_PERCENT,[EXECUTESIT_YEAR]=@EXECUTESIT_YEAR,[LEFT_SMALL_ACTUAL_AMOUNT]=@LEFT_SMALL_ACTUAL_AMOUNT,[LEFT_MIDDLE_ACTUAL_AMOUNT]=@LEFT_MIDDLE_ACTUAL_AMOUNT,[LEFT_SMALL_BUDGET_AMOUNT]=@LEFT_SMALL_BUDGET_AMOUNT,[LEFT_MIDDLE_BUDGET_AMOUNT]=@LEFT_MIDDLE_BUDGET_AMOUNT,[PUR_UNIT_ID]=@PUR_UNIT_ID,[PUR_UNIT_CODE]=@PUR_UNIT_CODE";
            string con = "[ID]=@ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, pars, con);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, pars, con);
                }
                QueryParameterCollection collection = new QueryParameterCollection();
				// Unlike Insert, Id gets no empty-to-null step here, and its parameter is added
				// last.
				collection.Add("@DEPT_AMOUNT", pSpareDeptAmount.DeptAmount);
				collection.Add("@MIDLE_PERCENT", pSpareDeptAmount.MidlePercent);
				collection.Add("@SMALL_PERCENT", pSpareDeptAmount.SmallPercent);
				if (pSpareDeptAmount.ExecutesitYear!=null&&pSpareDeptAmount.ExecutesitYear.Length==0)
				{
					pSpareDeptAmount.ExecutesitYear=null;
				}
				collection.Add("@EXECUTESIT_YEAR", pSpareDeptAmount.ExecutesitYear);
				collection.Add("@LEFT_SMALL_ACTUAL_AMOUNT", pSpareDeptAmount.LeftSmallActualAmount);
				collection.Add("@LEFT_MIDDLE_ACTUAL_AMOUNT", pSpareDeptAmount.LeftMiddleActualAmount);
				collection.Add("@LEFT_SMALL_BUDGET_AMOUNT", pSpareDeptAmount.LeftSmallBudgetAmount);
				collection.Add("@LEFT_MIDDLE_BUDGET_AMOUNT", pSpareDeptAmount.LeftMiddleBudgetAmount);
				if (pSpareDeptAmount.PurUnitId!=null&&pSpareDeptAmount.PurUnitId.Length==0)
				{
					pSpareDeptAmount.PurUnitId=null;
				}
				collection.Add("@PUR_UNIT_ID", pSpareDeptAmount.PurUnitId);
				if (pSpareDeptAmount.PurUnitCode!=null&&pSpareDeptAmount.PurUnitCode.Length==0)
				{
					pSpareDeptAmount.PurUnitCode=null;
				}
				collection.Add("@PUR_UNIT_CODE", pSpareDeptAmount.PurUnitCode);
				// The ID parameter is used only in the WHERE clause to pick the row; the ID column
				// itself is not changed.
				collection.Add("@ID", pSpareDeptAmount.Id);
                // False when no row has the given ID.
                rslt = DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (Exception ex)
            {
                string errMsg = string.Format("{0}->Update:{1}\nSQL:{2}", ClassName, ex.Message, sql);
                Log.Error(errMsg);
                throw ex;
            }
			return rslt;
        }

        /// <summary>
        /// 删除特定查询条件的数据
        /// </summary>
        /// <param name="pCondation">查询条件。用于查询AAA.BBB</param>
        /// <param name="pCollection">查询条件值</param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Same guard as SelectByCondation: an empty condition or an empty collection throws,
            // so the whole table cannot be cleared through this method.
            bool result = false;
            //查询条件不能为空
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception(string.Format("{0}->DeleteByCondation[0]->删除条件不能为空。", ClassName));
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
                // True when one or more rows were deleted; a condition matching many rows deletes
                // all of them.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                string errMsg = string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", ClassName, ex.Message, sql);
                Log.Error(errMsg);
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 删除特定数据
        /// </summary>
        /// <param name="pId">参数值</param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pId)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
			collection.Add("@ID", pId);
            
            // Deletes every row whose ID equals pId and reports whether any was removed.
            return DeleteByCondation("ID=@ID", collection);
        }
		
        /// <summary>
        /// 由数据行生成对象
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public SpareDeptAmountModel DataRowToModel(DataRow dr)
        {
            // Each column is mapped only if the table contains it, so a table from a query with
            // fewer columns still maps. Missing columns, null values and DBNull values leave the
            // property as the new model holds it.
            SpareDeptAmountModel model=new SpareDeptAmountModel();
            if (dr.Table.Columns.Contains("ID"))
            {
				if (dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
                {
                    // String columns are trimmed, so surrounding spaces stored in the database do
                    // not reach the model.
                    model.Id=dr["ID"].ToString().Trim();
                }
			}
            if (dr.Table.Columns.Contains("DEPT_AMOUNT"))
            {
				if (dr["DEPT_AMOUNT"] != null && !Convert.IsDBNull(dr["DEPT_AMOUNT"]))
                {
                    // Numeric columns go through text: the value is converted to a string, trimmed
                    // and parsed with double.TryParse, which uses the current culture, as ToString
                    // does. For example, a stored 1200.5 becomes "1200.5" and then 1200.5. Text
                    // that does not parse leaves DeptAmount unchanged instead of throwing.
                    string tmpString = dr["DEPT_AMOUNT"].ToString().Trim();
                    if (!string.IsNullOrEmpty(tmpString))
                    {
                        double tmpType;
                        bool tmpUse = double.TryParse(tmpString, out tmpType);
                        if (tmpUse)
                        {
                            model.DeptAmount = tmpType;
                        }
                    }
                }
			}
            // Follows the same text-to-double path as DEPT_AMOUNT; a failed parse is silent.
            if (dr.Table.Columns.Contains("MIDLE_PERCENT"))
            {
				if (dr["MIDLE_PERCENT"] != null && !Convert.IsDBNull(dr["MIDLE_PERCENT"]))
                {
                    string tmpString = dr["MIDLE_PERCENT"].ToString().Trim();
                    if (!string.IsNullOrEmpty(tmpString))
                    {
                        double tmpType;
                        bool tmpUse = double.TryParse(tmpString, out tmpType);
                        if (tmpUse)
                        {
                            model.MidlePercent = tmpType;
                        }
                    }
                }
			}
            // Same parse-or-skip rule as MIDLE_PERCENT.
            if (dr.Table.Columns.Contains("SMALL_PERCENT"))
            {
				if (dr["SMALL_PERCENT"] != null && !Convert.IsDBNull(dr["SMALL_PERCENT"]))
                {
                    string tmpString = dr["SMALL_PERCENT"].ToString().Trim();
                    if (!string.IsNullOrEmpty(tmpString))
                    {
                        double tmpType;
                        bool tmpUse = double.TryParse(tmpString, out tmpType);
                        if (tmpUse)
                        {
                            model.SmallPercent = tmpType;
                        }
                    }
                }
			}
            // ExecutesitYear is kept as trimmed text and is not parsed as a number.
            if (dr.Table.Columns.Contains("EXECUTESIT_YEAR"))
            {
				if (dr["EXECUTESIT_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_YEAR"]))
                {
                    model.ExecutesitYear=dr["EXECUTESIT_YEAR"].ToString().Trim();
                }
			}
            // The four LEFT_* amounts below follow the same parse-or-skip rule as DEPT_AMOUNT.
            if (dr.Table.Columns.Contains("LEFT_SMALL_ACTUAL_AMOUNT"))
            {
				if (dr["LEFT_SMALL_ACTUAL_AMOUNT"] != null && !Convert.IsDBNull(dr["LEFT_SMALL_ACTUAL_AMOUNT"]))
                {
                    string tmpString = dr["LEFT_SMALL_ACTUAL_AMOUNT"].ToString().Trim();
                    if (!string.IsNullOrEmpty(tmpString))
                    {
                        double tmpType;
                        bool tmpUse = double.TryParse(tmpString, out tmpType);
                        if (tmpUse)
                        {
                            model.LeftSmallActualAmount = tmpType;
                        }
                    }
                }
			}
            if (dr.Table.Columns.Contains("LEFT_MIDDLE_ACTUAL_AMOUNT"))
            {
				if (dr["LEFT_MIDDLE_ACTUAL_AMOUNT"] != null && !Convert.IsDBNull(dr["LEFT_MIDDLE_ACTUAL_AMOUNT"]))
                {
                    string tmpString = dr["LEFT_MIDDLE_ACTUAL_AMOUNT"].ToString().Trim();
                    if (!string.IsNullOrEmpty(tmpString))
                    {
                        double tmpType;
                        bool tmpUse = double.TryParse(tmpString, out tmpType);
                        if (tmpUse)
                        {
                            model.LeftMiddleActualAmount = tmpType;
                        }
                    }
                }
			}
            if (dr.Table.Columns.Contains("LEFT_SMALL_BUDGET_AMOUNT"))
            {
				if (dr["LEFT_SMALL_BUDGET_AMOUNT"] != null && !Convert.IsDBNull(dr["LEFT_SMALL_BUDGET_AMOUNT"]))
                {
                    string tmpString = dr["LEFT_SMALL_BUDGET_AMOUNT"].ToString().Trim();
                    if (!string.IsNullOrEmpty(tmpString))
                    {
                        double tmpType;
                        bool tmpUse = double.TryParse(tmpString, out tmpType);
                        if (tmpUse)
                        {
                            model.LeftSmallBudgetAmount = tmpType;
                        }
                    }
                }
			}
            if (dr.Table.Columns.Contains("LEFT_MIDDLE_BUDGET_AMOUNT"))
            {
				if (dr["LEFT_MIDDLE_BUDGET_AMOUNT"] != null && !Convert.IsDBNull(dr["LEFT_MIDDLE_BUDGET_AMOUNT"]))
                {
                    string tmpString = dr["LEFT_MIDDLE_BUDGET_AMOUNT"].ToString().Trim();
                    if (!string.IsNullOrEmpty(tmpString))
                    {
                        double tmpType;
                        bool tmpUse = double.TryParse(tmpString, out tmpType);
                        if (tmpUse)
                        {
                            model.LeftMiddleBudgetAmount = tmpType;
                        }
                    }
                }
			}
            // PUR_UNIT_ID and PUR_UNIT_CODE are read as trimmed strings, like ID.
            if (dr.Table.Columns.Contains("PUR_UNIT_ID"))
            {
				if (dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
                {
                    model.PurUnitId=dr["PUR_UNIT_ID"].ToString().Trim();
                }
			}
            if (dr.Table.Columns.Contains("PUR_UNIT_CODE"))
            {
				if (dr["PUR_UNIT_CODE"] != null && !Convert.IsDBNull(dr["PUR_UNIT_CODE"]))
                {
                    model.PurUnitCode=dr["PUR_UNIT_CODE"].ToString().Trim();
                }
			}
            // Never returns null; a row with none of the known columns yields a model with every
            // property at its starting value.
            return model;
        }

        #endregion
        #endregion
    }
}
