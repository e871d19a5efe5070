/*
 * Reads and writes rows of the BASE_DATA table through DataAccess, and DataRowToModel turns each
 * returned DataRow into a BaseDataModel. Lookups by type, id or primary key pass a WHERE fragment
 * and its parameters to SelectByCondation, which adds ColNames and TableName to form the SELECT.
 * SelectByBaseDataNameAndCode builds AND clauses in the same way for SelectByNameAndCode, which
 * joins BASE_DATA_TYPE. The two queries over the directory and control tables return null when
 * PersistenceProperty.DatabaseType is Access, and they log errors without rethrowing. Every other
 * try/catch logs and rethrows. Insert and Update turn empty strings into null before binding, and
 * DeleteOneByPrimary goes through DeleteByCondation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Data.SqlClient;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Data access class for BASE_DATA built on DalBase, which supplies the DataAccess, Log and
    /// PersistenceProperty members used throughout.
    /// </summary>
    public class BaseDataDal : DalBase
    {
        /// <summary>
        /// Table name used by every single-table statement here: SelectAll, SelectByCondation,
        /// Insert, Update and DeleteByCondation.
        /// </summary>
        private const string TableName = "BASE_DATA";
        /// <summary>
        /// Column list shared by SelectAll, SelectByCondation and the Insert column list; Insert's
        /// value markers follow this order one for one, so a column added here needs a matching
        /// marker and parameter there.
        /// </summary>
        private const string ColNames = "[BASE_DATA_ID],[BASE_DATA_TYPE_ID],[DATA_NAME],[DATA_CODE],[IS_DEFULT],[SORT_INFO],[REMARK_INFO],[IS_AVAILABLE]";


        /// <summary>
        /// 某方案某版本
        /// </summary>
        public List<BaseDataModel> SelectAllByPurItem(string pPurItemCode, string pPurItemVersion, string pDirState, string pOrgId)
        {
            // Stays null unless at least one row comes back, so callers get null both for no rows
            // and for a logged failure.
            List<BaseDataModel> result = null;
            DataTable tdt = null;
            string strSql = string.Empty;

            // This query has no Access form: on Access the method returns null at once and never
            // touches the database.
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                return null;
            }
            else
            {
                // The inner query walks ITME_DIR to DIRECTORY_TYPE to CONTROL_POINT to BASE_DATA
                // and groups by BASE_DATA_ID. A base data row reached through several directories
                // or control points is therefore listed once. The outer join back to BASE_DATA
                // then fetches the full row for each distinct id. A directory type counts when
                // IS_DEP is '0' or when its ORG_ID equals pOrgId.
                strSql = " SELECT * FROM BASE_DATA INNER JOIN " +
                             " ( SELECT BASE_DATA.BASE_DATA_ID FROM ((ITME_DIR INNER JOIN DIRECTORY_TYPE ON ITME_DIR.DIR_CODE = DIRECTORY_TYPE.DIR_CODE) INNER JOIN CONTROL_POINT ON DIRECTORY_TYPE.DIR_CODE = CONTROL_POINT.DIR_CODE)" +
                             "  INNER JOIN BASE_DATA ON CONTROL_POINT.BASE_DATA_ID = BASE_DATA.BASE_DATA_ID WHERE " +
                             " ITME_DIR.PUR_ITEM_CODE=@PUR_ITEM_CODE AND ITME_DIR.VERSION=@VERSION " +
                             " AND DIRECTORY_TYPE.IS_AVAILABLE=@IS_AVAILABLE AND (DIRECTORY_TYPE.IS_DEP='0' OR DIRECTORY_TYPE.ORG_ID=@ORG_ID) GROUP BY BASE_DATA.BASE_DATA_ID )" +
                             " A on BASE_DATA.BASE_DATA_ID=A.BASE_DATA_ID ";



                // Each name added here must match a marker in strSql; pDirState is compared with
                // DIRECTORY_TYPE.IS_AVAILABLE, not with the base data row's own flag.
                QueryParameterCollection paraCollect = new QueryParameterCollection();
                paraCollect.Add("@PUR_ITEM_CODE", pPurItemCode);
                paraCollect.Add("@VERSION", pPurItemVersion);
                paraCollect.Add("@IS_AVAILABLE", pDirState);
                paraCollect.Add("@ORG_ID", pOrgId);

                try
                {
                    // The method's arguments are bound to @PUR_ITEM_CODE, @VERSION, @IS_AVAILABLE
                    // and @ORG_ID; any exception lands in the catch below and the method returns null.
                    tdt = DataAccess.ExecuteDataset(strSql, paraCollect).Tables[0];
                    // An empty result leaves result null instead of an empty list.
                    if (tdt != null && tdt.Rows.Count > 0)
                    {
                        result = new List<BaseDataModel>();
                        foreach (DataRow dr in tdt.Rows)
                        {
                            result.Add(DataRowToModel(dr));
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("{0}->SelectBaseDataByDirTypeCodeAndDirVersion:{1}\nSQL:{2}", this.GetType().Name, ex.Message, strSql));
                }

                finally
                {
                }
            }
            // Returns null for Access, for no matching rows or after a logged exception; otherwise
            // one model per returned row.
            return result;
        }

        /// <summary>
        /// 根据数据类型ID,删除数据类型下无效的基础数据，以供选择。
        /// </summary>
        public List<BaseDataModel> SelectByBaseDataTypeId(string pBaseDataTypeId)
        {
            // Null unless the type has at least one available row; the list is pre-sized to the
            // row count.
            List<BaseDataModel> result = null;
            // Passing false limits the rows to IS_AVAILABLE='1', so inactive base data never
            // reaches the list.
            DataTable tResult = SelectByBaseDataTypeId(pBaseDataTypeId, false);
            if (tResult != null && tResult.Rows.Count > 0)
            {
                result = new List<BaseDataModel>(tResult.Rows.Count);
                for (int i = 0; i < tResult.Rows.Count; i++)
                {
                    result.Add(DataRowToModel(tResult.Rows[i]));
                }
            }
            return result;
        }
        /// <summary>
        /// 根据数据类型ID获取基础数据，pIncludeInValid为false时不包含无效的基础数据。
        /// </summary>
        public DataTable SelectByBaseDataTypeId(string pBaseDataTypeId, bool pIncludeInValid)
        {
            // One parameter serves both forms of the condition; only the availability filter
            // differs between them.
            QueryParameterCollection paraCollect = new QueryParameterCollection();
            paraCollect.Add(new QueryParameter("base_data_type_id", pBaseDataTypeId));
            // True returns every row of the type; false keeps only IS_AVAILABLE='1'. Both are
            // ordered by sort_info, so callers see the configured display order.
            if (pIncludeInValid)
            {
                return SelectByCondation("base_data_type_id=@base_data_type_id order by sort_info", paraCollect);
            }
            else
            {
                return SelectByCondation("base_data_type_id=@base_data_type_id and IS_AVAILABLE='1' order by sort_info", paraCollect);
            }
        }



        /// <summary>
        /// 根据基础数据类型及基础数据ID获取基础数据
        /// </summary>
        /// <param name="type">基础数据类型</param>
        /// <param name="code">基础数据ID</param>
        /// <returns></returns>
        public BaseDataModel SelectByBaseDataTypeAndCode(string type, string code)
        {
            // Both the type and the id must match; an id that exists under another type yields
            // null.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add(new QueryParameter("BASE_DATA_TYPE_ID", type));
            collection.Add(new QueryParameter("BASE_DATA_ID", code));
            // If several rows match, only the first one returned is turned into a model.
            DataTable dt = SelectByCondation("BASE_DATA_TYPE_ID=@BASE_DATA_TYPE_ID and BASE_DATA_ID=@BASE_DATA_ID", collection);
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }

            return null;
        }

        /// <summary>
        /// 根据目录类型,目录版本和基础数据类型ID取得相应的基础数据信息
        /// </summary>
        /// <param name="pBaseDataTypeId">基础数据类型ID</param>
        /// <param name="pDirTypeCode">目录类型代码</param>
        /// <param name="pDirVersion">目录版本</param>
        /// <returns></returns>
        public List<BaseDataModel> SelectBaseDataByDirTypeCodeAndDirVersion(string pBaseDataTypeId, string pDirTypeCode, string pDirVersion)
        {
            List<BaseDataModel> result = null;
            DataTable tdt = null;
            string strSql = string.Empty;
            // Like SelectAllByPurItem, this has no Access form and returns null on Access without
            // querying.
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                return null;
            }
            else
            {

                // The RIGHT JOINs keep every DIR_ATTR row that passes the WHERE clause, even with
                // no CONTROL_RESULT or BASE_DATA match. Such rows carry null BASE_DATA columns,
                // and DataRowToModel leaves those fields unset, so the list can hold models with
                // no BaseDataId. IS_AVAILABLE is not selected, so IsAvailable is never filled
                // here.
                strSql = "select BASE_DATA.BASE_DATA_ID, BASE_DATA.BASE_DATA_TYPE_ID, BASE_DATA.DATA_NAME, BASE_DATA.DATA_CODE, BASE_DATA.IS_DEFULT, BASE_DATA.SORT_INFO, BASE_DATA.REMARK_INFO "
                          + " FROM BASE_DATA RIGHT JOIN (CONTROL_RESULT RIGHT JOIN DIR_ATTR ON CONTROL_RESULT.DIR_ATTR_CODE = DIR_ATTR.DIR_ATTR_CODE) ON BASE_DATA.BASE_DATA_ID = CONTROL_RESULT.CONTROL_RESULT "
                          + "where DIR_ATTR.DIR_TYPE_CODE=@DIR_TYPE_CODE and DIR_ATTR.DIR_VERSION=@DIR_VERSION and DIR_ATTR.CONTROL_POINT=@CONTROL_POINT";

                // pBaseDataTypeId is bound to DIR_ATTR.CONTROL_POINT, so the control point column
                // holds the base data type id being asked for.
                QueryParameterCollection paraCollect = new QueryParameterCollection();
                paraCollect.Add("@DIR_TYPE_CODE", pDirTypeCode);
                paraCollect.Add("@DIR_VERSION", pDirVersion);
                paraCollect.Add("@CONTROL_POINT", pBaseDataTypeId);

                try
                {
                    tdt = DataAccess.ExecuteDataset(strSql, paraCollect).Tables[0];
                    // No rows leaves result null; an exception is logged in the catch below and
                    // also yields null.
                    if (tdt != null && tdt.Rows.Count > 0)
                    {
                        result = new List<BaseDataModel>();
                        foreach (DataRow dr in tdt.Rows)
                        {
                            result.Add(DataRowToModel(dr));
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("{0}->SelectBaseDataByDirTypeCodeAndDirVersion:{1}\nSQL:{2}", this.GetType().Name, ex.Message, strSql));
                }

                finally
                {
                }
            }
            return result;
        }


        /// <summary>
        /// 根据基础数据类型ID,数据名称,代码查询结果
        /// </summary>
        /// <param name="pBaseDataTypeId"> 基础数据类型ID</param>
        /// <param name="pDataName"> 基础数据名称</param>
        /// <param name="pDataCode"> 基础数据代码</param>
        public DataTable SelectByBaseDataType(string pBaseDataTypeId, string pDataName, string pDataCode)
        {
            string strSql = string.Empty;
            string strSql1 = string.Empty;
            DataTable tdt = null;
            try
            {
                QueryParameterCollection paraCollect = new QueryParameterCollection();
                paraCollect.Add("@BASE_DATA_TYPE_ID", pBaseDataTypeId);
                // Both branches start from the same SELECT with a LEFT JOIN to BASE_DATA_TYPE. The
                // WHERE on BASE_DATA_TYPE.BASE_DATA_TYPE_ID drops rows whose type has no match.
                // SORT_INFO is not selected.
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    strSql = @"SELECT  BASE_DATA.BASE_DATA_ID,BASE_DATA.BASE_DATA_TYPE_ID,BASE_DATA.DATA_NAME,BASE_DATA.DATA_CODE,BASE_DATA.IS_DEFULT,BASE_DATA.REMARK_INFO,BASE_DATA.IS_AVAILABLE  from BASE_DATA left join BASE_DATA_TYPE on BASE_DATA.BASE_DATA_TYPE_ID=BASE_DATA_TYPE.BASE_DATA_TYPE_ID";
                    strSql1 = string.Format("{0}   where BASE_DATA_TYPE.BASE_DATA_TYPE_ID=@BASE_DATA_TYPE_ID", strSql);
                    // On Access the filters are exact matches and empty strings are skipped; the
                    // other branch uses LIKE.
                    if (!string.IsNullOrEmpty(pDataName))
                    {
                        strSql1 += "  AND BASE_DATA.DATA_NAME=@DATA_NAME";
                        paraCollect.Add("@DATA_NAME", pDataName);
                    }
                    if (!string.IsNullOrEmpty(pDataCode))
                    {
                        strSql1 += "  AND BASE_DATA.DATA_CODE=@DATA_CODE";
                        paraCollect.Add("@DATA_CODE", pDataCode);
                    }
                }
                else
                {
                    strSql = @"SELECT  BASE_DATA.BASE_DATA_ID,BASE_DATA.BASE_DATA_TYPE_ID,BASE_DATA.DATA_NAME,BASE_DATA.DATA_CODE,BASE_DATA.IS_DEFULT,BASE_DATA.REMARK_INFO,BASE_DATA.IS_AVAILABLE  from BASE_DATA left join BASE_DATA_TYPE on BASE_DATA.BASE_DATA_TYPE_ID=BASE_DATA_TYPE.BASE_DATA_TYPE_ID";

                    strSql1 = string.Format("{0}   where BASE_DATA_TYPE.BASE_DATA_TYPE_ID=@BASE_DATA_TYPE_ID", strSql);
                    // A null or empty name adds no filter, so with neither name nor code the query
                    // returns every row of the type.
                    if (pDataName != string.Empty & pDataName != null)
                    {
                        strSql1 += "  AND BASE_DATA.DATA_NAME LIKE @DATA_NAME";
                        // The value is wrapped for a contains match: pDataName "ab" binds "%ab%"
                        // and matches "xaby".
                        paraCollect.Add("@DATA_NAME", "%" + pDataName + "%");
                    }
                    if (pDataCode != string.Empty & pDataCode != null)
                    {
                        // The code filter is applied to DATA_CODE.
                        strSql1 += "  AND BASE_DATA.DATA_CODE LIKE @DATA_CODE";
                        paraCollect.Add("@DATA_CODE", "%" + pDataCode + "%");
                    }
                }
                // Errors are logged and rethrown rather than turned into null, unlike the two join
                // queries above.
                tdt = DataAccess.ExecuteDataset(strSql1, paraCollect).Tables[0];
                return tdt;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:\nSQL:{1}", "BaseDataTypeDal", ex.Message, strSql));
                throw ex;
            }

        }

        /// <summary> 
        /// 根据名称,编码查询方法
        /// </summary >
        ///  <param name='pCondation'> 条件</param>
        /// <param name='pCollection'></param>
        /// <returns></returns>
        public DataTable SelectByNameAndCode(string pCondation,QueryParameterCollection pCollection)
        {
            // Rejects an empty condition or a parameterless call before any SQL is built; an
            // all-empty search from SelectByBaseDataNameAndCode ends here with this exception.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("BaseDataDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string strSql = string.Empty;
            string strSql1 = string.Empty;
            DataTable result = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    strSql = @"SELECT  BASE_DATA.BASE_DATA_ID,BASE_DATA.BASE_DATA_TYPE_ID,BASE_DATA.DATA_NAME,BASE_DATA.DATA_CODE,BASE_DATA.IS_DEFULT,BASE_DATA.REMARK_INFO,BASE_DATA.IS_AVAILABLE  from BASE_DATA left join BASE_DATA_TYPE on BASE_DATA.BASE_DATA_TYPE_ID=BASE_DATA_TYPE.BASE_DATA_TYPE_ID ";
                    // pCondation is appended after "where 1=1", so it must start with AND. For
                    // example, " AND BASE_DATA.DATA_NAME LIKE @DATA_NAME " becomes "... where 1=1
                    // AND BASE_DATA.DATA_NAME LIKE @DATA_NAME".
                    strSql1 = string.Format("{0}   where  1=1 {1}", strSql, pCondation);
                }
                else
                {
                    strSql = @"SELECT  BASE_DATA.BASE_DATA_ID,BASE_DATA.BASE_DATA_TYPE_ID,BASE_DATA.DATA_NAME,BASE_DATA.DATA_CODE,BASE_DATA.IS_DEFULT,BASE_DATA.REMARK_INFO,BASE_DATA.IS_AVAILABLE  from BASE_DATA left join BASE_DATA_TYPE on BASE_DATA.BASE_DATA_TYPE_ID=BASE_DATA_TYPE.BASE_DATA_TYPE_ID";

                    strSql1 = string.Format("{0}   where  1=1 {1}", strSql, pCondation);
                }
                // The caller's collection is used as given, so every marker in pCondation needs a
                // matching entry.
                result = DataAccess.ExecuteDataset(strSql1, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", this.GetType().Name, ex.Message, strSql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Builds an optional AND filter for each non-empty argument and runs it through
        /// SelectByNameAndCode; the type match is exact and name and code are contains matches.
        /// </summary>
        public DataTable SelectByBaseDataNameAndCode(string pBaseDataTypeId,string name,string code)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder sqlsb = new StringBuilder();
            // Each clause begins with " AND " so it can follow the "where 1=1" that
            // SelectByNameAndCode writes.
            if (!string.IsNullOrEmpty(pBaseDataTypeId))
            {
                collection.Add(new QueryParameter("@BASE_DATA_TYPE_ID", pBaseDataTypeId));
                sqlsb.Append(" AND BASE_DATA.BASE_DATA_TYPE_ID =@BASE_DATA_TYPE_ID");
            }
            
            // Name "ab" is bound as "%ab%". The filter is skipped when name is null or empty,
            // which adds neither the clause nor the parameter.
            if (!string.IsNullOrEmpty(name))
            {
                collection.Add(new QueryParameter("@DATA_NAME", "%"+name+"%"));
                sqlsb.Append(" AND  BASE_DATA.DATA_NAME LIKE @DATA_NAME ");
            }
            if (!string.IsNullOrEmpty(code))
            {
                collection.Add(new QueryParameter("DATA_CODE", "%" + code + "%"));
                sqlsb.Append(" AND BASE_DATA.DATA_CODE LIKE @DATA_CODE ");
            }

            // With all three arguments empty, the builder and collection are both empty, so
            // SelectByNameAndCode throws instead of returning every row.
            return SelectByNameAndCode(sqlsb.ToString(),collection);
        }


        #region Construct
        public BaseDataDal()
            : base()
        {
        }

        /// <summary>
        /// Hands the supplied IDataAccess to DalBase instead of using the parameterless base
        /// construction.
        /// </summary>
        public BaseDataDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion

        #region SelectMethod
        /// <summary>
        ///获取全部访问数据
        /// </summary>
        public List<BaseDataModel> SelectAll()
        {
            string strSql = string.Empty;
            DataTable tdt = null;
            try
            {
                // Both database types get the same statement; the branch only keeps the
                // per-database layout used by the other methods.
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Errors are logged and rethrown. The loop below never runs on a failed query and
                // needs a table from a successful one.
                tdt = DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:\nSQL:{1}", this.GetType().Name, ex.Message, strSql));
                throw ex;
            }
            // Unlike most lookups here, an empty table gives an empty list, not null.
            List<BaseDataModel> result = new List<BaseDataModel>(tdt.Rows.Count);
            foreach (DataRow dr in tdt.Rows)
            {
                result.Add(DataRowToModel(dr));
            }
            return result;
        }

        /// <summary>
        /// 根据条件获取访问数据
        /// </summary>
        /// <param name="pCondation">查询条件 例如:公司IDPLANT_ID=@PLANT_ID</param>
        /// <param name="pCollection">查询参数集合</param>
        /// <returns>获取的DataTable</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A condition is required and so is at least one parameter, so this method cannot run
            // an unparameterised WHERE.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("BaseDataDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string strSql = string.Empty;
            DataTable result = null;
            try
            {
                // pCondation is the text after WHERE with no leading AND, such as
                // "BASE_DATA_ID=@BASE_DATA_ID". Both branches build the same SQL.
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Returns the first table of the result set; errors are logged with the SQL and
                // rethrown.
                result = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", this.GetType().Name, ex.Message, strSql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 根据主键获取访问数据。
        /// </summary>
        /// <param name="pBaseDataId">主键列BASE_DATA_ID</param>
        /// <returns>返回单条访问数据的模型</returns>
        public BaseDataModel SelectOneByPrimary(string pBaseDataId)
        {
            // Matches on BASE_DATA_ID alone and returns the first matching row as a model, or null
            // when nothing matches.
            QueryParameterCollection paraCollect = new QueryParameterCollection();
            paraCollect.Add("@BASE_DATA_ID", pBaseDataId);
            DataTable tResult = SelectByCondation("BASE_DATA_ID=@BASE_DATA_ID", paraCollect);
            if (tResult != null && tResult.Rows.Count > 0)
            {
                return DataRowToModel(tResult.Rows[0]);
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="pBaseData">要插入的model</param>
        /// <returns>成功返回true,相反返回false</returns>
        public bool Insert(BaseDataModel pBaseData)
        {
            bool result = false;
            string strSql = string.Empty;
            // Markers follow ColNames position for position, so paraName and paraMark must keep
            // the same column order.
            string paraMark = "@BASE_DATA_ID,@BASE_DATA_TYPE_ID,@DATA_NAME,@DATA_CODE,@IS_DEFULT,@SORT_INFO,@REMARK_INFO,@IS_AVAILABLE";
            string paraName = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, paraName, paraMark);
                }
                else
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, paraName, paraMark);
                }

                QueryParameterCollection paraCollect = new QueryParameterCollection();
                // Each string property that is empty is set to null before binding, so an empty
                // string is stored as NULL. This writes back into the caller's model, which
                // afterwards holds null where it held "".
                if (pBaseData.BaseDataId != null && pBaseData.BaseDataId.Length == 0) pBaseData.BaseDataId = null;
                paraCollect.Add("@BASE_DATA_ID", pBaseData.BaseDataId);
                if (pBaseData.BaseDataTypeId != null && pBaseData.BaseDataTypeId.Length == 0) pBaseData.BaseDataTypeId = null;
                paraCollect.Add("@BASE_DATA_TYPE_ID", pBaseData.BaseDataTypeId);
                if (pBaseData.DataName != null && pBaseData.DataName.Length == 0) pBaseData.DataName = null;
                paraCollect.Add("@DATA_NAME", pBaseData.DataName);
                if (pBaseData.DataCode != null && pBaseData.DataCode.Length == 0) pBaseData.DataCode = null;
                paraCollect.Add("@DATA_CODE", pBaseData.DataCode);
                if (pBaseData.IsDefult != null && pBaseData.IsDefult.Length == 0) pBaseData.IsDefult = null;
                paraCollect.Add("@IS_DEFULT", pBaseData.IsDefult);
                // SortInfo is bound as it stands, without the empty-to-null step used for the
                // string fields.
                paraCollect.Add("@SORT_INFO", pBaseData.SortInfo);
                if (pBaseData.RemarkInfo != null && pBaseData.RemarkInfo.Length == 0) pBaseData.RemarkInfo = null;
                paraCollect.Add("@REMARK_INFO", pBaseData.RemarkInfo);
                if (pBaseData.IsAvailable != null && pBaseData.IsAvailable.Length == 0) pBaseData.IsAvailable = null;
                paraCollect.Add("@IS_AVAILABLE", pBaseData.IsAvailable);
                // True when at least one row was inserted; a database error is logged and rethrown
                // instead of returning false.
                result = DataAccess.ExecuteNonQuery(strSql, paraCollect) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", this.GetType().Name, ex.Message, strSql));
                throw ex;
            }

            return result;
        }
        #endregion

        #region Update
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="pBaseData">要修改的model</param>
        /// <returns>成功返回true,相反返回false</returns>
        public bool Update(BaseDataModel pBaseData)
        {
            bool result = false;
            string strSql = string.Empty;
            // Sets every column except BASE_DATA_ID, which identifies the row in strWhere and is
            // never changed.
            string paraCollect = "[BASE_DATA_TYPE_ID]=@BASE_DATA_TYPE_ID,[DATA_NAME]=@DATA_NAME,[DATA_CODE]=@DATA_CODE,[IS_DEFULT]=@IS_DEFULT,[SORT_INFO]=@SORT_INFO,[REMARK_INFO]=@REMARK_INFO,[IS_AVAILABLE]=@IS_AVAILABLE";
            string strWhere = "[BASE_DATA_ID]=@BASE_DATA_ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, paraCollect, strWhere);
                }
                else
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, paraCollect, strWhere);
                }

                QueryParameterCollection queryPara = new QueryParameterCollection();
                // Same empty-to-null step as Insert, which also rewrites the passed model's empty
                // strings to null.
                if (pBaseData.BaseDataTypeId != null && pBaseData.BaseDataTypeId.Length == 0) pBaseData.BaseDataTypeId = null;
                queryPara.Add("@BASE_DATA_TYPE_ID", pBaseData.BaseDataTypeId);
                if (pBaseData.DataName != null && pBaseData.DataName.Length == 0) pBaseData.DataName = null;
                queryPara.Add("@DATA_NAME", pBaseData.DataName);
                if (pBaseData.DataCode != null && pBaseData.DataCode.Length == 0) pBaseData.DataCode = null;
                queryPara.Add("@DATA_CODE", pBaseData.DataCode);
                if (pBaseData.IsDefult != null && pBaseData.IsDefult.Length == 0) pBaseData.IsDefult = null;
                queryPara.Add("@IS_DEFULT", pBaseData.IsDefult);
                queryPara.Add("@SORT_INFO", pBaseData.SortInfo);
                if (pBaseData.RemarkInfo != null && pBaseData.RemarkInfo.Length == 0) pBaseData.RemarkInfo = null;
                queryPara.Add("@REMARK_INFO", pBaseData.RemarkInfo);
                if (pBaseData.IsAvailable != null && pBaseData.IsAvailable.Length == 0) pBaseData.IsAvailable = null;
                queryPara.Add("@IS_AVAILABLE", pBaseData.IsAvailable);
                // The key is bound as given, without the empty-to-null step applied to the other
                // fields.
                queryPara.Add("@BASE_DATA_ID", pBaseData.BaseDataId);
                // False when no row has that BASE_DATA_ID, since zero affected rows is not an
                // error.
                result = DataAccess.ExecuteNonQuery(strSql, queryPara) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", this.GetType().Name, ex.Message, strSql));
                throw ex;
            }
            return result;
        }
        #endregion

        #region Delete
        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        /// <param name="pCondation">删除条件 例如:公司IDPLANT_ID=@PLANT_ID</param>
        /// <param name="pCollection">删除参数集合</param>
        /// <returns>成功返回true,相反返回false </returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // Like the select guard, a delete needs both a condition and at least one parameter,
            // so the whole table cannot be deleted through this method.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("BaseDataDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string strSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    // pCondation is the bare WHERE text, for example "BASE_DATA_ID=@BASE_DATA_ID"
                    // from DeleteOneByPrimary.
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                result = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", this.GetType().Name, ex.Message, strSql));
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// 根据主键删除一条数据。
        /// </summary>
        /// <param name="pBaseDataId">主键列BASE_DATA_ID</param>
        /// <returns>成功返回true,相反返回false </returns>
        public bool DeleteOneByPrimary(string pBaseDataId)
        {
            // Deletes by key through DeleteByCondation; returns false when no row has that id.
            QueryParameterCollection paraCollect = new QueryParameterCollection();
            paraCollect.Add("@BASE_DATA_ID", pBaseDataId);
            return DeleteByCondation("BASE_DATA_ID=@BASE_DATA_ID", paraCollect);
        }
        #endregion

        #region Others
        /// <summary>
        /// Fills a model from whichever BASE_DATA columns the row's table has, so it serves
        /// full-table queries and the narrower join selects alike. A column that is absent or
        /// DBNull leaves its property unset. Text values are trimmed.
        /// </summary>
        public BaseDataModel DataRowToModel(DataRow dr)
        {
            BaseDataModel result = new BaseDataModel();
            // The column check comes first because the join queries omit some columns, and reading
            // an absent column from a DataRow throws.
            if (dr.Table.Columns.Contains("BASE_DATA_ID") && dr["BASE_DATA_ID"] != null && !Convert.IsDBNull(dr["BASE_DATA_ID"])) result.BaseDataId = dr["BASE_DATA_ID"].ToString().Trim();
            if (dr.Table.Columns.Contains("BASE_DATA_TYPE_ID") && dr["BASE_DATA_TYPE_ID"] != null && !Convert.IsDBNull(dr["BASE_DATA_TYPE_ID"])) result.BaseDataTypeId = dr["BASE_DATA_TYPE_ID"].ToString().Trim();
            if (dr.Table.Columns.Contains("DATA_NAME") && dr["DATA_NAME"] != null && !Convert.IsDBNull(dr["DATA_NAME"])) result.DataName = dr["DATA_NAME"].ToString().Trim();
            if (dr.Table.Columns.Contains("DATA_CODE") && dr["DATA_CODE"] != null && !Convert.IsDBNull(dr["DATA_CODE"])) result.DataCode = dr["DATA_CODE"].ToString().Trim();
            if (dr.Table.Columns.Contains("IS_DEFULT") && dr["IS_DEFULT"] != null && !Convert.IsDBNull(dr["IS_DEFULT"])) result.IsDefult = dr["IS_DEFULT"].ToString().Trim();
            // SORT_INFO is read as text and parsed. "12" gives 12 and " 7 " trims to "7" and gives
            // 7. A value that does not parse, such as "abc", or an empty one leaves SortInfo
            // unset.
            if (dr.Table.Columns.Contains("SORT_INFO") && dr["SORT_INFO"] != null && !Convert.IsDBNull(dr["SORT_INFO"]))
            {
                string tStr = dr["SORT_INFO"].ToString().Trim();
                if (!String.IsNullOrEmpty(tStr))
                {
                    int v;
                    // TryParse keeps a bad value from throwing, so a malformed SORT_INFO never
                    // stops the other fields from mapping.
                    if (Int32.TryParse(tStr, out v))
                    {
                        result.SortInfo = v;
                    }
                }


            }
            if (dr.Table.Columns.Contains("REMARK_INFO") && dr["REMARK_INFO"] != null && !Convert.IsDBNull(dr["REMARK_INFO"])) result.RemarkInfo = dr["REMARK_INFO"].ToString().Trim();
            if (dr.Table.Columns.Contains("IS_AVAILABLE") && dr["IS_AVAILABLE"] != null && !Convert.IsDBNull(dr["IS_AVAILABLE"])) result.IsAvailable = dr["IS_AVAILABLE"].ToString().Trim();
            return result;
        }
        #endregion
    }
}
