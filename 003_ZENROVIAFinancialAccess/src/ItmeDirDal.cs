/*
 * Reads and writes rows of the ITME_DIR table as ItmeDirModel objects, using parameterized SQL
 * that runs through the DataAccess object inherited from DalBase. Insert and Update turn the
 * model's empty strings into nulls and bind every column. The delete and select helpers each build
 * a small parameter collection and pass a WHERE fragment to DeleteByCondation or
 * SelectByCondation, which refuse to run without a condition and parameters. The list-returning
 * queries turn rows into models through ConvertTableToModel and DataRowToModel. Each method that
 * runs SQL logs the method name, message and SQL text on failure, then rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 品目目录数据层
    /// </summary>
    public class ItmeDirDal:DalBase
    {
        #region 私有变量
        /// <summary>
        /// 数据表中的所有列
        /// </summary>
        private const string ColNames = "[ITEM_DIR_CODE],[DIR_CODE],[PUR_ITEM_CODE],[VERSION],[IS_APPLY_INBEIJING],[AMOUNT_LIMIT],[COMM]";

        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "ITME_DIR";
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public ItmeDirDal()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pDataaccess"></param>
        public ItmeDirDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion

        #region Insert、Update、Delete方法
        /// <summary>
        /// 根据实体类插入数据
        /// </summary>
        /// <param name="pItmeDir">实体类</param>
        /// <returns>成功：true 失败 ：false</returns>
        public bool Insert(ItmeDirModel pItmeDir)
        {
            bool result = false;
            string sql = string.Empty;
            // Placeholders follow the same order as ColNames, so each parameter lines up with its
            // column; a new column has to be added to ColNames, this list and the collection
            // below.
            string values = "@ITEM_DIR_CODE,@DIR_CODE,@PUR_ITEM_CODE,@VERSION,@IS_APPLY_INBEIJING,@AMOUNT_LIMIT,@COMM";
            string colNames = ColNames;
            try
            {
                // Both branches build the same statement, so the configured database type does not
                // change the SQL here.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, values);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, values);
                }
                QueryParameterCollection collection = new QueryParameterCollection();

                // An empty string is written as null instead of ''. The change is made on the
                // caller's model, so after Insert returns, its empty fields read as null.
                if (pItmeDir.ItemDirCode != null && pItmeDir.ItemDirCode.Length == 0)
                {
                    pItmeDir.ItemDirCode = null;
                }
                collection.Add("@ITEM_DIR_CODE", pItmeDir.ItemDirCode);
                if (pItmeDir.DirCode != null && pItmeDir.DirCode.Length == 0)
                {
                    pItmeDir.DirCode = null;
                }
                collection.Add("@DIR_CODE", pItmeDir.DirCode);
                if (pItmeDir.PurItemCode != null && pItmeDir.PurItemCode.Length == 0)
                {
                    pItmeDir.PurItemCode = null;
                }
                collection.Add("@PUR_ITEM_CODE", pItmeDir.PurItemCode);
                if (pItmeDir.Version != null && pItmeDir.Version.Length == 0)
                {
                    pItmeDir.Version = null;
                }
                collection.Add("@VERSION", pItmeDir.Version);
                if (pItmeDir.IsApplyInbeijing != null && pItmeDir.IsApplyInbeijing.Length == 0)
                {
                    pItmeDir.IsApplyInbeijing = null;
                }
                collection.Add("@IS_APPLY_INBEIJING", pItmeDir.IsApplyInbeijing);
                
                // AmountLimit gets no empty-to-null step like the string fields and is bound as it
                // is.
                collection.Add("@AMOUNT_LIMIT", pItmeDir.AmountLimit);
                if (pItmeDir.Comm != null && pItmeDir.Comm.Length == 0)
                {
                    pItmeDir.Comm = null;
                }
                collection.Add("@COMM", pItmeDir.Comm);
                // True only when the database reports at least one affected row; database errors
                // reach the catch block and are rethrown, not turned into false.
                result = DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (Exception ex)
            {
                // The SQL text is logged, but not the parameter values.
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ItmeDirDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// 根据实体类，更新数据		///Primary
        /// </summary>
        /// <param name="pItmeDir">实体类</param>
        /// <returns>成功：true 失败 ：false</returns>
        public bool Update(ItmeDirModel pItmeDir)
        {
            bool result = false;
            string strSql = string.Empty;
            // ITEM_DIR_CODE is left out of the SET list because it is the row key used in the
            // WHERE clause, so Update cannot change a record's code.
            string setValue = "[DIR_CODE]=@DIR_CODE,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[VERSION]=@VERSION,[IS_APPLY_INBEIJING]=@IS_APPLY_INBEIJING,[AMOUNT_LIMIT]=@AMOUNT_LIMIT,[COMM]=@COMM";
            string condationStr = "[ITEM_DIR_CODE]=@ITEM_DIR_CODE";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, setValue, condationStr);
                }
                else
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, setValue, condationStr);
                }
                QueryParameterCollection collection = new QueryParameterCollection();
                // The same empty-to-null rule as in Insert also changes the caller's model here.
                // ItemDirCode is bound later without it, so an empty key stays an empty string and
                // matches no row unless one is stored with that code.
                if (pItmeDir.DirCode != null && pItmeDir.DirCode.Length == 0)
                {
                    pItmeDir.DirCode = null;
                }
                collection.Add("@DIR_CODE", pItmeDir.DirCode);
                if (pItmeDir.PurItemCode != null && pItmeDir.PurItemCode.Length == 0)
                {
                    pItmeDir.PurItemCode = null;
                }
                collection.Add("@PUR_ITEM_CODE", pItmeDir.PurItemCode);
                if (pItmeDir.Version != null && pItmeDir.Version.Length == 0)
                {
                    pItmeDir.Version = null;
                }
                collection.Add("@VERSION", pItmeDir.Version);
                if (pItmeDir.IsApplyInbeijing != null && pItmeDir.IsApplyInbeijing.Length == 0)
                {
                    pItmeDir.IsApplyInbeijing = null;
                }
                collection.Add("@IS_APPLY_INBEIJING", pItmeDir.IsApplyInbeijing);
                
                collection.Add("@AMOUNT_LIMIT", pItmeDir.AmountLimit);
                if (pItmeDir.Comm != null && pItmeDir.Comm.Length == 0)
                {
                    pItmeDir.Comm = null;
                }
                collection.Add("@COMM", pItmeDir.Comm);
                // The key parameter is added last, but it is bound by name, so the order does not
                // have to match its position in the SQL text.
                collection.Add("@ITEM_DIR_CODE", pItmeDir.ItemDirCode);
                // Returns false when no row has this ITEM_DIR_CODE, because nothing was updated.
                result = DataAccess.ExecuteNonQuery(strSql, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ItmeDirDal", ex.Message, strSql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 根据条件，删除
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // Stops a delete with no WHERE clause, which would empty the table. A null pCollection
            // throws NullReferenceException here before the check can finish.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ItmeDirDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string strSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // pCondation goes into the statement as written, so its placeholders have to
                    // match the names in pCollection, and the caller is responsible for its text.
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // True when one or more rows were deleted; false when the condition matched
                // nothing.
                result = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ItmeDirDal", ex.Message, strSql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 根据主键，删除
        /// </summary>
        /// <param name="pItemDirCode"></param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pItemDirCode)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@ITEM_DIR_CODE", pItemDirCode);
            // Deletes at most the rows whose ITEM_DIR_CODE equals the given value, going through
            // the shared guard and logging in DeleteByCondation.
            return DeleteByCondation("ITEM_DIR_CODE=@ITEM_DIR_CODE", collection);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="pDirCode">目录</param>
        /// <returns></returns>
        public Boolean Delete(String pDirCode)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@DIR_CODE", pDirCode);
            // The comparison puts the parameter on the left, which gives the same equality test as
            // DIR_CODE=@DIR_CODE, so every row in that directory is deleted.
            return DeleteByCondation("@DIR_CODE=DIR_CODE", collection);
        }
        #endregion

        #region 查询和转换方法
        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns></returns>
        public List<ItmeDirModel> SelectAll()
        {
            string strSql = string.Empty;
            DataTable table = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // Unlike SelectByCondation, this query has no WHERE clause and returns every
                    // row.
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned DataSet is used.
                table = DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ItmeDirDal", ex.Message, strSql));
                throw ex;
            }

            // The list is sized to the row count and is empty, never null, when the table has no
            // rows. ConvertTableToModel returns null in that case, so callers of the two need
            // different checks.
            List<ItmeDirModel> listRet = new List<ItmeDirModel>(table.Rows.Count);
            foreach (DataRow dr in table.Rows)
            {
                listRet.Add(DataRowToModel(dr));
            }
            return listRet;
        }
        /// <summary>
        /// 数据行转换为实体
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>返回实体</returns>
        public ItmeDirModel DataRowToModel(DataRow dr)
        {
            ItmeDirModel Model = new ItmeDirModel();
            // Each field is set only if its column exists in the row's table and the value is not
            // null or DBNull; otherwise the model keeps its default. This lets rows from narrower
            // result sets map without errors.
            if (dr.Table.Columns.Contains("ITEM_DIR_CODE") && dr["ITEM_DIR_CODE"] != null && !Convert.IsDBNull(dr["ITEM_DIR_CODE"]))
            {
                Model.ItemDirCode = dr["ITEM_DIR_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("DIR_CODE") && dr["DIR_CODE"] != null && !Convert.IsDBNull(dr["DIR_CODE"]))
            {
                Model.DirCode = dr["DIR_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
            {
                Model.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("VERSION") && dr["VERSION"] != null && !Convert.IsDBNull(dr["VERSION"]))
            {
                Model.Version = dr["VERSION"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_APPLY_INBEIJING") && dr["IS_APPLY_INBEIJING"] != null && !Convert.IsDBNull(dr["IS_APPLY_INBEIJING"]))
            {
                Model.IsApplyInbeijing = dr["IS_APPLY_INBEIJING"].ToString().Trim();
            }
            // AMOUNT_LIMIT is read as text and parsed. For example a cell holding 1500.5 becomes
            // the text "1500.5" and then the double 1500.5, while text that does not parse leaves
            // AmountLimit at its default with no error.
            if (dr.Table.Columns.Contains("AMOUNT_LIMIT") && dr["AMOUNT_LIMIT"] != null && !Convert.IsDBNull(dr["AMOUNT_LIMIT"]))
            {
                string tmpStr = dr["AMOUNT_LIMIT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpStr))
                {
                    double tmpVal;
                    // double.TryParse without a culture argument uses the current culture, so the
                    // decimal separator it expects depends on the thread's settings.
                    if (double.TryParse(tmpStr, out tmpVal))
                    {
                        Model.AmountLimit = tmpVal;
                    }
                }
            }
            if (dr.Table.Columns.Contains("COMM") && dr["COMM"] != null && !Convert.IsDBNull(dr["COMM"]))
            {
                Model.Comm = dr["COMM"].ToString().Trim();
            }
            return Model;
        }

        /// <summary>
        /// 查询方法///SelectByCondation
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A null pCollection throws NullReferenceException here, and an empty collection is
            // rejected, so even a condition that needs no parameters is refused.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ItmeDirDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string strSql = string.Empty;
            DataTable result = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // The first result table is returned directly; it can have zero rows, and that is
                // not an error.
                result = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ItmeDirDal", ex.Message, strSql));
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// 查询方法///SelectOneByPrimary
        /// </summary>
        /// <param name="pItemDirCode"></param>
        /// <returns></returns>
        public ItmeDirModel SelectOneByPrimary(string pItemDirCode)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@ITEM_DIR_CODE", pItemDirCode);
            // The key is not checked, so a null or empty code is passed on and matches nothing
            // unless such a row exists.
            DataTable dt = SelectByCondation("ITEM_DIR_CODE=@ITEM_DIR_CODE", collection);
            // Only the first row is mapped; if several rows share the code, the rest are ignored,
            // and null means no match.
            if((dt!=null)&&(dt.Rows.Count>0))
            {
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }
        /// <summary>  
        /// 查询
        /// </summary>
        /// <param name="pDirCode">目录编号</param>
        /// <returns></returns>
        public DataTable SelectByDirCode(string pDirCode)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@DIR_CODE", pDirCode);
            // Returns the raw DataTable for every item in the directory, and an empty table when
            // there are none.
            return SelectByCondation("@DIR_CODE=DIR_CODE", collection);
        }

        /// <summary>
        /// 查询目录数据
        /// </summary>
        /// <param name="pDirCode"></param>
        /// <returns></returns>
        public List<ItmeDirModel> SelectByDirCodeList(string pDirCode)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@DIR_CODE", pDirCode);
            // Same query as SelectByDirCode, but the rows are mapped to models.
            DataTable pTable = SelectByCondation("@DIR_CODE=DIR_CODE", collection);
            return ConvertTableToModel(pTable);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="pPurItemCode"></param>
        /// <param name="pPurItemVer"></param>
        /// <returns></returns>
        public List<ItmeDirModel> SelectByPurItemAndVer(string pPurItemCode, string pPurItemVer)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@PUR_ITEM_CODE", pPurItemCode);
            collection.Add("@VERSION", pPurItemVer);

            // Both the item code and the version have to match. Through ConvertTableToModel the
            // result is null, not an empty list, when nothing matches.
            DataTable pTable = SelectByCondation("PUR_ITEM_CODE=@PUR_ITEM_CODE and VERSION=@VERSION", collection);
            return ConvertTableToModel(pTable);
        }

        /// <summary>
        /// 查询品目目录信息
        /// </summary>
        /// <param name="pDirCode"></param>
        /// <param name="pPurItemCode"></param>
        /// <param name="pPurItemVer"></param>
        /// <returns></returns>
        public DataTable SelectByDirCodeAndPurItemCode(string pDirCode, string pPurItemCode, string pPurItemVer)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@DIR_CODE", pDirCode);
            collection.Add("@PUR_ITEM_CODE", pPurItemCode);
            collection.Add("@VERSION", pPurItemVer);
            // All three values have to match. The directory test again puts the parameter first,
            // which compares the same way as DIR_CODE=@DIR_CODE.
            return SelectByCondation("@DIR_CODE=DIR_CODE and PUR_ITEM_CODE=@PUR_ITEM_CODE and VERSION=@VERSION", collection);
        }
        /// <summary>
        /// 数据表信息转为model对象集合
        /// </summary>
        /// <param name="pTable"></param>
        public List<ItmeDirModel> ConvertTableToModel(DataTable pTable)
        {
            List<ItmeDirModel> lists=null;
            // A null table and a table with no rows are handled the same way: no list is created.
            if (pTable != null && pTable.Rows.Count>0)
            {
                lists = new List<ItmeDirModel>(pTable.Rows.Count);
                foreach (DataRow dr in pTable.Rows)
                {
                    lists.Add(DataRowToModel(dr));
                }
            }
            // null here means no rows, so callers have to check for null before iterating.
            return lists;
        }
        #endregion
    }
}
