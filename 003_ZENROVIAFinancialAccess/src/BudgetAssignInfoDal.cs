/*
 * Reads and writes rows of the BUDGET_ASSIGN_INFO table and maps them to BudgetAssignInfoModel
 * objects. The general members build SQL text from the shared ColNames and TableName constants and
 * pass values through a QueryParameterCollection to DataAccess. On failure they log the statement
 * through Log and rethrow. SelectOneByPrimary and DeleteOneByPrimary build a one-parameter
 * BUDGET_INFO_ID condition and delegate to SelectByCondation and DeleteByCondation. SelectAll and
 * SelectOneByPrimary turn rows into models with DataRowToModel, while SelectByCondation and
 * SelectByBudgetCode return raw DataTables. Insert and Update bind every column, replacing empty
 * strings with null and writing that change back onto the caller's model.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 表[BUDGET_ASSIGN_INFO]的数据存取类。
    /// </summary>
    public class BudgetAssignInfoDal:DalBase
    {
        #region 静态字段
        private const string ColNames = "[BUDGET_INFO_ID],[ASSIGN_UUID],[ASSIGN_UNIT_ID],[ASSIGN_ROLE],[ARRIVE_ID],[ASSIGN_PRIMEVAL_ID],[ASSIGN_NEW_ID],[GOODS_TYPE],[PROJECTS_TYPE],[SERVICE_TYPE],[ASSIGN_TOTAL_AMOUNT],[ASSIGN_TIME],[SIGN]";
        /// <summary>
        /// Table name used in every statement built from the constants; SelectByBudgetCode writes
        /// the same name literally instead.
        /// </summary>
        private const string TableName = "BUDGET_ASSIGN_INFO";
        #endregion

        #region 构造函数
        /// <summary>
        /// Adds nothing of its own; which data access DataAccess then uses is left to DalBase.
        /// </summary>
        public BudgetAssignInfoDal() { }

        /// <summary>
        /// 指定数据访问接口构造方法
        /// </summary>
        /// <param name="pDataaccess"></param>
        public BudgetAssignInfoDal(ZENROVIA.Financial.DBUtility.IDataAccess pDataaccess): base(pDataaccess)
        { }
        #endregion

        #region 共通方法
        #region SelectAll
        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns></returns>
        public List<BudgetAssignInfoModel> SelectAll()
        {
            //查询
            string sql = string.Empty;
            //返回结果
            DataTable mDataTable = null;

            // The try covers only building and running the query; rows are mapped after it, so an
            // exception from DataRowToModel is not logged by this method.
            try
            {
                // Both branches format the same text, "select [BUDGET_INFO_ID],...,[SIGN] from
                // BUDGET_ASSIGN_INFO", so the database type does not change the statement.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("select {0} from {1}", ColNames,TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Only the first table of the returned DataSet is read; if it has no rows, the
                // list below comes back empty rather than null.
                mDataTable = DataAccess.ExecuteDataset(sql).Tables[0];

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "BudgetAssignInfoDal", ex.Message , sql));
                // Rethrows after logging, so callers still see the failure and the SQL text is
                // recorded only in the log.
                throw ex;
            }

            // Capacity is preset to the row count so the list does not have to grow while it is
            // filled.
            List<BudgetAssignInfoModel> mList = new List<BudgetAssignInfoModel>(mDataTable.Rows.Count);

            foreach (DataRow dr in mDataTable.Rows)
            {
                // Each row is mapped on its own; columns that are null in a row leave the model's
                // default values.
                mList.Add(DataRowToModel(dr));
            }
            
            return mList;
        }
        #endregion

        #region SelectByCondation
        /// <summary>
        /// 根据条件查询数据
        /// </summary>
        /// <param name="pCondation">不含Where的查询条件。例如：id=@id And name=@name or content like @content</param>
        /// <param name="pCollection">查询参数集合</param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            //查询条件
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                // Rejects a blank condition or an empty parameter set before any SQL is built, so
                // an empty where clause is never produced; a null pCollection fails even earlier,
                // with a NullReferenceException on Count.
                throw new Exception("BudgetAssignInfoDal->SelectByCondation[0]->查询条件不能为空。");
            }

            //查询
            string sql = string.Empty;
            //返回结果
            DataTable mDataTable = null;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // The condition is inserted as SQL text after "where" and must use the same @
                    // names as pCollection, for example "BUDGET_INFO_ID=@BUDGET_INFO_ID" with one
                    // parameter named @BUDGET_INFO_ID.
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                // Values travel separately in pCollection; the first table of the result is kept
                // without being mapped to models.
                mDataTable = DataAccess.ExecuteDataset(sql,pCollection).Tables[0];

            }
            catch (Exception ex)
            {
                // The logged SQL shows placeholders such as @BUDGET_INFO_ID, not the bound values.
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "BudgetAssignInfoDal", ex.Message, sql));
                throw ex;
            }

            // Returns the raw DataTable; callers that want models must pass its rows through
            // DataRowToModel themselves.
            return mDataTable;
        }
        #endregion

        #region SelectOneByPrimary
        /// <summary>
        /// 根据主键查询单条数据
        /// </summary>
        /// <param name="pBudgetInfoId">预算编码</param>
        /// <returns></returns>
        public BudgetAssignInfoModel SelectOneByPrimary(string pBudgetInfoId)
        {
            // Adds one parameter so that SelectByCondation's checks for a non-empty condition and
            // parameter set pass.
            QueryParameterCollection mCollection = new QueryParameterCollection();
            mCollection.Add("@BUDGET_INFO_ID", pBudgetInfoId);

            // The condition text is unbracketed, but it names the same column that Update matches
            // as [BUDGET_INFO_ID].
            DataTable mTable = SelectByCondation("BUDGET_INFO_ID=@BUDGET_INFO_ID",mCollection);

            // Only the first row is mapped; further rows with the same key are ignored. No match
            // returns null, so callers must check for null before use.
            if (mTable != null && mTable.Rows.Count > 0)
            {
                return DataRowToModel(mTable.Rows[0]);
            }
            return null;
        }
        #endregion

        #region Insert
        /// <summary>
        /// 插入数据库记录
        /// </summary>
        /// <param name="pBudgetAssignInfo">BudgetAssignInfoModel实体对象</param>
        /// <returns>bool</returns>
        public bool Insert(BudgetAssignInfoModel pBudgetAssignInfo)
        {
            //返回结果
            bool mResult = false;
            // Declared outside the try so the catch can log whatever statement was built, or an
            // empty string if the failure came first.
            string sql=string.Empty;
            //值
            string values = "@BUDGET_INFO_ID,@ASSIGN_UUID,@ASSIGN_UNIT_ID,@ASSIGN_ROLE,@ARRIVE_ID,@ASSIGN_PRIMEVAL_ID,@ASSIGN_NEW_ID,@GOODS_TYPE,@PROJECTS_TYPE,@SERVICE_TYPE,@ASSIGN_TOTAL_AMOUNT,@ASSIGN_TIME,@SIGN";
            //列名
            string colName = ColNames;

            try
            {
                // Both branches give "insert into BUDGET_ASSIGN_INFO([BUDGET_INFO_ID],...,[SIGN])
                // values(@BUDGET_INFO_ID,...,@SIGN)".
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colName, values);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colName, values);
                }

                // A parameter is added for every placeholder in values, including null ones, so
                // all thirteen columns are always written.
                QueryParameterCollection mCollection = new QueryParameterCollection();
                
                //预算编码
                if(pBudgetAssignInfo.BudgetInfoId!=null&&pBudgetAssignInfo.BudgetInfoId.Length==0)
                {
                    // An empty key is stored as null, and the model itself is changed, so after
                    // Insert the caller's BudgetInfoId reads null instead of "".
                    pBudgetAssignInfo.BudgetInfoId = null;
                }
                mCollection.Add("@BUDGET_INFO_ID", pBudgetAssignInfo.BudgetInfoId);
                
                //分配编码
                if(pBudgetAssignInfo.AssignUuid!=null&&pBudgetAssignInfo.AssignUuid.Length==0)
                {
                    // The same empty-to-null rule applies to each string column. A whitespace-only
                    // value such as " " is not empty, so it is written unchanged.
                    pBudgetAssignInfo.AssignUuid = null;
                }
                mCollection.Add("@ASSIGN_UUID", pBudgetAssignInfo.AssignUuid);
                
                //被分配单位编码
                if(pBudgetAssignInfo.AssignUnitId!=null&&pBudgetAssignInfo.AssignUnitId.Length==0)
                {
                    pBudgetAssignInfo.AssignUnitId = null;
                }
                mCollection.Add("@ASSIGN_UNIT_ID", pBudgetAssignInfo.AssignUnitId);
                
                //被分配单位角色
                if(pBudgetAssignInfo.AssignRole!=null&&pBudgetAssignInfo.AssignRole.Length==0)
                {
                    pBudgetAssignInfo.AssignRole = null;
                }
                mCollection.Add("@ASSIGN_ROLE", pBudgetAssignInfo.AssignRole);
                
                //到货通知单编码
                if(pBudgetAssignInfo.ArriveId!=null&&pBudgetAssignInfo.ArriveId.Length==0)
                {
                    pBudgetAssignInfo.ArriveId = null;
                }
                mCollection.Add("@ARRIVE_ID", pBudgetAssignInfo.ArriveId);
                
                //原编码
                if(pBudgetAssignInfo.AssignPrimevalId!=null&&pBudgetAssignInfo.AssignPrimevalId.Length==0)
                {
                    pBudgetAssignInfo.AssignPrimevalId = null;
                }
                mCollection.Add("@ASSIGN_PRIMEVAL_ID", pBudgetAssignInfo.AssignPrimevalId);
                
                //新编码
                if(pBudgetAssignInfo.AssignNewId!=null&&pBudgetAssignInfo.AssignNewId.Length==0)
                {
                    pBudgetAssignInfo.AssignNewId = null;
                }
                mCollection.Add("@ASSIGN_NEW_ID", pBudgetAssignInfo.AssignNewId);
                
                //GOODS_TYPE
                mCollection.Add("@GOODS_TYPE", pBudgetAssignInfo.GoodsType);
                
                //PROJECTS_TYPE
                mCollection.Add("@PROJECTS_TYPE", pBudgetAssignInfo.ProjectsType);
                
                //SERVICE_TYPE
                mCollection.Add("@SERVICE_TYPE", pBudgetAssignInfo.ServiceType);
                
                //ASSIGN_TOTAL_AMOUNT
                mCollection.Add("@ASSIGN_TOTAL_AMOUNT", pBudgetAssignInfo.AssignTotalAmount);
                
                //ASSIGN_TIME
                mCollection.Add("@ASSIGN_TIME", pBudgetAssignInfo.AssignTime);
                
                //签名
                if(pBudgetAssignInfo.Sign!=null&&pBudgetAssignInfo.Sign.Length==0)
                {
                    // Sign follows the same rule. The numeric and time properties above are bound
                    // as they are, with no null substitution.
                    pBudgetAssignInfo.Sign = null;
                }
                mCollection.Add("@SIGN", pBudgetAssignInfo.Sign);
                

                // Success means at least one affected row. Any exception thrown by ExecuteNonQuery
                // is logged with the SQL and rethrown below.
                mResult = DataAccess.ExecuteNonQuery(sql,mCollection) > 0;

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "BudgetAssignInfoDal", ex.Message, sql));
                throw ex;
            }

            // False only when the statement ran but affected zero rows.
            return mResult;
        }
        #endregion

        #region Update
        /// <summary>
        /// 根据主键更新数据库记录
        /// </summary>
        /// <param name="pBudgetAssignInfo">BudgetAssignInfoModel实体对象</param>
        /// <returns>bool</returns>
        public bool Update(BudgetAssignInfoModel pBudgetAssignInfo)
        {
            //返回结果
            bool mResult = false;
            // Kept outside the try for the same logging reason as in Insert.
            string sql = string.Empty;
            //更新列
            string newValue = "[ASSIGN_UUID]=@ASSIGN_UUID,[ASSIGN_UNIT_ID]=@ASSIGN_UNIT_ID,[ASSIGN_ROLE]=@ASSIGN_ROLE,[ARRIVE_ID]=@ARRIVE_ID,[ASSIGN_PRIMEVAL_ID]=@ASSIGN_PRIMEVAL_ID,[ASSIGN_NEW_ID]=@ASSIGN_NEW_ID,[GOODS_TYPE]=@GOODS_TYPE,[PROJECTS_TYPE]=@PROJECTS_TYPE,[SERVICE_TYPE]=@SERVICE_TYPE,[ASSIGN_TOTAL_AMOUNT]=@ASSIGN_TOTAL_AMOUNT,[ASSIGN_TIME]=@ASSIGN_TIME,[SIGN]=@SIGN";
            //更新条件
            string condation = "[BUDGET_INFO_ID]=@BUDGET_INFO_ID";//根据主键更新
            
            try
            {
                // Both branches build "update BUDGET_ASSIGN_INFO set
                // [ASSIGN_UUID]=@ASSIGN_UUID,...,[SIGN]=@SIGN where
                // [BUDGET_INFO_ID]=@BUDGET_INFO_ID". The key is not in the set list, so Update
                // cannot change a record's BUDGET_INFO_ID.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("update {0} set {1} where {2}",TableName, newValue, condation);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}",TableName, newValue, condation);
                }

                // Every non-key column is rewritten from the model, so a property left null or at
                // its default overwrites the stored value.
                QueryParameterCollection mCollection = new QueryParameterCollection();
                
                //分配编码
                if(pBudgetAssignInfo.AssignUuid!=null&&pBudgetAssignInfo.AssignUuid.Length==0)
                {
                    // Same empty-to-null rule as Insert, and it again changes the caller's model.
                    pBudgetAssignInfo.AssignUuid = null;
                }
                mCollection.Add("@ASSIGN_UUID", pBudgetAssignInfo.AssignUuid);
                
                //被分配单位编码
                if(pBudgetAssignInfo.AssignUnitId!=null&&pBudgetAssignInfo.AssignUnitId.Length==0)
                {
                    pBudgetAssignInfo.AssignUnitId = null;
                }
                mCollection.Add("@ASSIGN_UNIT_ID", pBudgetAssignInfo.AssignUnitId);
                
                //被分配单位角色
                if(pBudgetAssignInfo.AssignRole!=null&&pBudgetAssignInfo.AssignRole.Length==0)
                {
                    pBudgetAssignInfo.AssignRole = null;
                }
                mCollection.Add("@ASSIGN_ROLE", pBudgetAssignInfo.AssignRole);
                
                //到货通知单编码
                if(pBudgetAssignInfo.ArriveId!=null&&pBudgetAssignInfo.ArriveId.Length==0)
                {
                    pBudgetAssignInfo.ArriveId = null;
                }
                mCollection.Add("@ARRIVE_ID", pBudgetAssignInfo.ArriveId);
                
                //原编码
                if(pBudgetAssignInfo.AssignPrimevalId!=null&&pBudgetAssignInfo.AssignPrimevalId.Length==0)
                {
                    pBudgetAssignInfo.AssignPrimevalId = null;
                }
                mCollection.Add("@ASSIGN_PRIMEVAL_ID", pBudgetAssignInfo.AssignPrimevalId);
                
                //新编码
                if(pBudgetAssignInfo.AssignNewId!=null&&pBudgetAssignInfo.AssignNewId.Length==0)
                {
                    pBudgetAssignInfo.AssignNewId = null;
                }
                mCollection.Add("@ASSIGN_NEW_ID", pBudgetAssignInfo.AssignNewId);
                
                mCollection.Add("@GOODS_TYPE", pBudgetAssignInfo.GoodsType);
                
                mCollection.Add("@PROJECTS_TYPE", pBudgetAssignInfo.ProjectsType);
                
                mCollection.Add("@SERVICE_TYPE", pBudgetAssignInfo.ServiceType);
                
                mCollection.Add("@ASSIGN_TOTAL_AMOUNT", pBudgetAssignInfo.AssignTotalAmount);
                
                mCollection.Add("@ASSIGN_TIME", pBudgetAssignInfo.AssignTime);
                
                //签名
                if(pBudgetAssignInfo.Sign!=null&&pBudgetAssignInfo.Sign.Length==0)
                {
                    pBudgetAssignInfo.Sign = null;
                }
                // The key parameter is added next, after all SET values. Unlike Insert, an empty
                // BudgetInfoId is not turned into null and is passed as "".
                mCollection.Add("@SIGN", pBudgetAssignInfo.Sign);
                
                //预算编码
                mCollection.Add("@BUDGET_INFO_ID",pBudgetAssignInfo.BudgetInfoId);//根据主键更新
                

                // Returns false when no row has the given key, because nothing is affected.
                mResult = DataAccess.ExecuteNonQuery(sql, mCollection) > 0;

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "BudgetAssignInfoDal", ex.Message, sql));
                throw ex;
            }

            return mResult;
        }
        #endregion

        #region DeleteByCondation
        /// <summary>
        /// 根据条件删除记录
        /// </summary>
        /// <param name="pCondation">不含Where的查询条件。例如：id=@id And name=@name or content like @content</param>
        /// <param name="pCollection">查询参数集合</param>
        /// <returns>bool</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            //返回结果
            bool mResult = false;
            //删除条件
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                // Rejects a blank condition or an empty parameter set, so a delete without a where
                // clause is never built.
                throw new Exception("BudgetAssignInfoDal->SelectByCondation[0]->删除条件不能为空。");
            }
            //删除语句
            string sql=string.Empty;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // For example "delete from BUDGET_ASSIGN_INFO where
                    // BUDGET_INFO_ID=@BUDGET_INFO_ID"; every row that matches the condition is
                    // removed, not just the first.
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else 
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // True when at least one row was deleted, false when nothing matched.
                mResult = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BudgetAssignInfoDal", ex.Message, sql));
                throw ex;
            }

            return mResult;
        }
        #endregion

        #region DeleteOneByPrimary
        /// <summary>
        /// 根据主键删除数据库记录
        /// </summary>
        /// <param name="pBudgetInfoId">预算编码</param>
        /// <returns>bool</returns>
        public bool DeleteOneByPrimary(string pBudgetInfoId)
        {
            // Supplies the single parameter that DeleteByCondation requires before it will build a
            // statement.
            QueryParameterCollection mCollection = new QueryParameterCollection();
            
            //预算编码
            mCollection.Add("@BUDGET_INFO_ID", pBudgetInfoId);
            // Deletes every row whose BUDGET_INFO_ID equals the argument and returns true if any
            // row was removed.
            return DeleteByCondation("BUDGET_INFO_ID=@BUDGET_INFO_ID", mCollection);
        }
        #endregion

        #region DataRowToModel
        /// <summary>
        /// DataRow 转 Model
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public BudgetAssignInfoModel DataRowToModel(DataRow dr)
        {
            // Each property is set only when the row's table has the column and the value is not
            // DBNull. This lets the method take rows from wider results, such as the join in
            // SelectByBudgetCode, or from narrower ones, with absent values keeping the model's
            // defaults.
            BudgetAssignInfoModel mModel = new BudgetAssignInfoModel();
            //预算编码
            if (dr.Table.Columns.Contains("BUDGET_INFO_ID") && dr["BUDGET_INFO_ID"] != null && !Convert.IsDBNull(dr["BUDGET_INFO_ID"]))
            {
                // Text values are trimmed, so a padded value like "B001  " becomes "B001".
                mModel.BudgetInfoId = dr["BUDGET_INFO_ID"].ToString().Trim();
                
            }
            //分配编码
            if (dr.Table.Columns.Contains("ASSIGN_UUID") && dr["ASSIGN_UUID"] != null && !Convert.IsDBNull(dr["ASSIGN_UUID"]))
            {
                mModel.AssignUuid = dr["ASSIGN_UUID"].ToString().Trim();
                
            }
            //被分配单位编码
            if (dr.Table.Columns.Contains("ASSIGN_UNIT_ID") && dr["ASSIGN_UNIT_ID"] != null && !Convert.IsDBNull(dr["ASSIGN_UNIT_ID"]))
            {
                mModel.AssignUnitId = dr["ASSIGN_UNIT_ID"].ToString().Trim();
                
            }
            //被分配单位角色
            if (dr.Table.Columns.Contains("ASSIGN_ROLE") && dr["ASSIGN_ROLE"] != null && !Convert.IsDBNull(dr["ASSIGN_ROLE"]))
            {
                mModel.AssignRole = dr["ASSIGN_ROLE"].ToString().Trim();
                
            }
            //到货通知单编码
            if (dr.Table.Columns.Contains("ARRIVE_ID") && dr["ARRIVE_ID"] != null && !Convert.IsDBNull(dr["ARRIVE_ID"]))
            {
                mModel.ArriveId = dr["ARRIVE_ID"].ToString().Trim();
                
            }
            //原编码
            if (dr.Table.Columns.Contains("ASSIGN_PRIMEVAL_ID") && dr["ASSIGN_PRIMEVAL_ID"] != null && !Convert.IsDBNull(dr["ASSIGN_PRIMEVAL_ID"]))
            {
                mModel.AssignPrimevalId = dr["ASSIGN_PRIMEVAL_ID"].ToString().Trim();
                
            }
            //新编码
            if (dr.Table.Columns.Contains("ASSIGN_NEW_ID") && dr["ASSIGN_NEW_ID"] != null && !Convert.IsDBNull(dr["ASSIGN_NEW_ID"]))
            {
                mModel.AssignNewId = dr["ASSIGN_NEW_ID"].ToString().Trim();
                
            }
            // Numeric columns are converted through text: the value's string form is parsed with
            // double.TryParse under the current culture, so a stored 12.5 becomes "12.5" and then
            // 12.5. Text that fails to parse is skipped silently and leaves the property at its
            // default.
            string pResultValue;double pResult;
            //GOODS_TYPE
            if (dr.Table.Columns.Contains("GOODS_TYPE") && dr["GOODS_TYPE"] != null && !Convert.IsDBNull(dr["GOODS_TYPE"]))
            {
                pResultValue = dr["GOODS_TYPE"].ToString().Trim();
                // A value that is empty after trimming is skipped, so the property keeps its
                // default.
                if (!string.IsNullOrEmpty(pResultValue))
                {
                    if (double.TryParse(pResultValue, out pResult))
                    {
                        mModel.GoodsType = pResult;
                    }
                }
            }

            //PROJECTS_TYPE
            if (dr.Table.Columns.Contains("PROJECTS_TYPE") && dr["PROJECTS_TYPE"] != null && !Convert.IsDBNull(dr["PROJECTS_TYPE"]))
            {
                pResultValue = dr["PROJECTS_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(pResultValue))
                {
                    if (double.TryParse(pResultValue, out pResult))
                    {
                        mModel.ProjectsType = pResult;
                    }
                }
            }

            //SERVICE_TYPE
            if (dr.Table.Columns.Contains("SERVICE_TYPE") && dr["SERVICE_TYPE"] != null && !Convert.IsDBNull(dr["SERVICE_TYPE"]))
            {
                pResultValue = dr["SERVICE_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(pResultValue))
                {
                    if (double.TryParse(pResultValue, out pResult))
                    {
                        mModel.ServiceType = pResult;
                    }
                }
            }

            //ASSIGN_TOTAL_AMOUNT
            if (dr.Table.Columns.Contains("ASSIGN_TOTAL_AMOUNT") && dr["ASSIGN_TOTAL_AMOUNT"] != null && !Convert.IsDBNull(dr["ASSIGN_TOTAL_AMOUNT"]))
            {
                pResultValue = dr["ASSIGN_TOTAL_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(pResultValue))
                {
                    if (double.TryParse(pResultValue, out pResult))
                    {
                        mModel.AssignTotalAmount = pResult;
                    }
                }
            }

            //ASSIGN_TIME
            if (dr.Table.Columns.Contains("ASSIGN_TIME") && dr["ASSIGN_TIME"] != null && !Convert.IsDBNull(dr["ASSIGN_TIME"]))
            {
                // The time is turned into a string and parsed back with DateTime.TryParse under
                // the current culture. If parsing fails, AssignTime keeps its default.
                pResultValue = dr["ASSIGN_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(pResultValue))
                {
                    DateTime pResultDate;
                    if (DateTime.TryParse(pResultValue, out pResultDate))
                    {
                        mModel.AssignTime = pResultDate;
                    }
                }
            }

            //签名
            if (dr.Table.Columns.Contains("SIGN") && dr["SIGN"] != null && !Convert.IsDBNull(dr["SIGN"]))
            {
                // Sign is trimmed like the other text fields.
                mModel.Sign = dr["SIGN"].ToString().Trim();
                
            }
           
            // Never returns null; a row with no usable columns still gives a model with default
            // values.
            return mModel;
        }
        #endregion
        #endregion

        #region 自定义方法
        /// <summary>
        /// 预算编码查询
        /// </summary>
        /// <returns></returns>
        public DataTable SelectByBudgetCode(string budgetCode)
        {
            // The left join keeps every assignment row even when no PURCHASE_UNIT has a
            // PUR_UNIT_ID equal to its ARRIVE_ID; in that case the unit columns are null. Select *
            // returns the columns of both tables, so the result holds more than ColNames.
            string sql = "select * from BUDGET_ASSIGN_INFO b left join PURCHASE_UNIT p on b.ARRIVE_ID=p.PUR_UNIT_ID ";
            // Filters on ASSIGN_PRIMEVAL_ID rather than BUDGET_INFO_ID and sorts by ASSIGN_TIME
            // with the newest first.
            sql = sql + "where b.ASSIGN_PRIMEVAL_ID=@ASSIGN_PRIMEVAL_ID order by b.ASSIGN_TIME desc";
            QueryParameterCollection mCollection = new QueryParameterCollection();
            mCollection.Add("@ASSIGN_PRIMEVAL_ID", budgetCode);
            // There is no try/catch here, so an exception propagates without the SQL logging the
            // other methods do.
            DataTable mDataTable = DataAccess.ExecuteDataset(sql, mCollection).Tables[0];
            // Returns the joined rows as a raw DataTable. Passing them to DataRowToModel fills
            // only the columns listed in ColNames.
            if (mDataTable != null)
                return mDataTable;
            return null;
        }
        #endregion
    }
}
