/*
 * Reads and writes rows of the DIRECTORY_TYPE table for the financial module through the
 * DataAccess object and Log inherited from DalBase. Most reads go through SelectByCondation, which
 * puts a caller's WHERE fragment (and any trailing ORDER BY) into a select of the eight listed
 * columns. DataRowToModel and TableToModelList then turn the returned rows into DirectoryTypeModel
 * objects. Insert, Update and the delete methods build parameterized statements, turning empty
 * strings into null before binding them. Failures are logged with the SQL text and rethrown,
 * except in the item-code join query, which logs the error and returns null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    ///数据访问
    /// </summary>
    public class DirectoryTypeDal : DalBase
    {

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public DirectoryTypeDal()
            : base()
        { }

        /// <summary>
        /// 构造函数
        /// <param name="pDataaccess">数据库访问对象</param>
        /// </summary>
        public DirectoryTypeDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion

        #region 表名及字段名
        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "DIRECTORY_TYPE";

        /// <summary>
        /// 列名集合：[DIR_CODE],[DIR_TYPE_CODE],[DIR_NAME],[ORGSIGN],[IS_AVAILABLE],[ATTACHMENT],[REMARK_INFO],[CREAT_DATA]
        /// </summary>
        private const string ColNames =
            "[DIR_CODE],[DIR_TYPE_CODE],[DIR_NAME],[ORGSIGN],[IS_AVAILABLE],[ATTACHMENT],[REMARK_INFO],[CREAT_DATA]";
        #endregion

        /// <summary>
        /// 获取使用状态为true的专家的字典分类
        /// </summary>
        /// <param name="pIsAvailable"></param>
        /// <param name="pOrgSign"></param>
        /// <returns></returns>
        public List<DirectoryTypeModel> SelectExpDirectoryType(string pIsAvailable, string pOrgSign)
        {
            // Both parameters are always bound, so a null or empty pIsAvailable is still compared
            // as a value rather than dropped from the filter.
            QueryParameterCollection qpc = new QueryParameterCollection();
            qpc.Add(new QueryParameter("@IS_AVAILABLE", pIsAvailable));
            qpc.Add(new QueryParameter("@ORGSIGN",pOrgSign));
            // The fragment ends up as "select ... from DIRECTORY_TYPE where
            // IS_AVAILABLE=@IS_AVAILABLE AND ORGSIGN=@ORGSIGN".
            DataTable table = SelectByCondation("IS_AVAILABLE=@IS_AVAILABLE AND ORGSIGN=@ORGSIGN", qpc);
            // TableToModelList returns null, not an empty list, when no row matches, so callers
            // must check for null.
            return TableToModelList(table); 
        }

        /// <summary>
        /// 根据物料代码和物料的版本查询对应的专家字典配置
        /// </summary>
        /// <param name="pItemCode"></param>
        /// <param name="pItemVersion"></param>
        /// <returns></returns>
        public List<DirectoryTypeModel> SelectByPurItemCodeAndVersion(string pItemCode, string pItemVersion)
        {
            // The list stays null unless the query returns at least one row, so both "no match"
            // and "query failed" give null.
            List<DirectoryTypeModel> modelList = null;
            string sql = string.Empty;
            QueryParameterCollection qcp = new QueryParameterCollection(1);
            // On SQL Server this method returns null at once without querying. Only the other
            // database types run the join below.
            if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
            {
                return null;
            }
            else
            {
                // The join matches item-directory rows on both DIR_TYPE_CODE and DIR_VERSION.
                // "WHERE 1=1" lets each optional filter below be appended with a leading "and"
                // whether or not an earlier one was added.
                sql = "SELECT DIRECTORY_TYPE.DIR_TYPE_CODE, DIRECTORY_TYPE.DIR_VERSION,DIRECTORY_TYPE.DIR_TYPE_NAME,DIRECTORY_TYPE.PARENT_CODE, DIRECTORY_TYPE.PARENT_VERSION,DIRECTORY_TYPE.ORGSIGN, DIRECTORY_TYPE.IS_AVAILABLE, DIRECTORY_TYPE.ATTACHMENT, DIRECTORY_TYPE.REMARK_INFO FROM DIRECTORY_TYPE INNER JOIN ITME_DIR ON (DIRECTORY_TYPE.DIR_VERSION = ITME_DIR.DIR_VERSION) AND (DIRECTORY_TYPE.DIR_TYPE_CODE = ITME_DIR.DIR_TYPE_CODE) WHERE 1=1 ";
                // A null or empty item code adds no filter, so with both arguments empty every
                // joined row is returned.
                if (!string.IsNullOrEmpty(pItemCode))
                {
                    sql += " and ITME_DIR.PUR_ITEM_CODE=@PUR_ITEM_CODE ";
                    qcp.Add(new QueryParameter("@PUR_ITEM_CODE", pItemCode));
                }

                // The version is matched with LIKE but passed exactly as given, so wildcards apply
                // only if the caller includes them. Without them the match is effectively exact.
                if (!string.IsNullOrEmpty(pItemVersion))
                {
                    sql += " and ITME_DIR.VERSION like @VERSION ";
                    qcp.Add(new QueryParameter("@VERSION", pItemVersion));
                }
            }
           
            try
            { 
                // Only the first table of the returned DataSet is read.
                DataTable table = DataAccess.ExecuteDataset(sql, qcp).Tables[0];
                if (table != null && table.Rows.Count > 0)
                {
                    // The selected columns differ from ColNames. DataRowToModel copies only the
                    // columns it knows that are present here, so fields such as DIR_CODE, DIR_NAME
                    // and CREAT_DATA stay unset.
                    modelList = new List<DirectoryTypeModel>(table.Rows.Count);
                    foreach (DataRow dr in table.Rows)
                        modelList.Add(DataRowToModel(dr));
                }
            }
            catch (Exception ex)
            {
                // Unlike the other methods, the exception is logged and not rethrown, so the
                // caller receives null.
                Log.Error(string.Format("{0}->SelectByPurItemCodeAndVersion:{1}\nSQL:{2}", "DirectoryTypeDal", ex.Message, sql));
            }
            finally
            {
            }
            // The result is null when nothing matched or the query failed.
            return modelList;
        }

        /// <summary>
        /// 获取公共字典
        /// </summary>
        /// <param name="pIsAvailable"></param>
        /// <returns></returns>
        public DataTable GetAllPublicDirs(string pIsAvailable)
        {
            // ORGSIGN "0" marks the public dictionaries; SelectValidCommonDirByDirType relies on
            // the same value.
            QueryParameterCollection qpc = new QueryParameterCollection();
            qpc.Add(new QueryParameter("@ORGSIGN", "0"));
            qpc.Add(new QueryParameter("@IS_AVAILABLE", pIsAvailable));
            // The ORDER BY clause is part of the condition string, which works because
            // SelectByCondation appends the condition verbatim after "where".
            return SelectByCondation(" ORGSIGN=@ORGSIGN and IS_AVAILABLE=@IS_AVAILABLE order by DIR_TYPE_CODE ", qpc);
        }

        /// <summary>
        /// 根据部门代码获取所有的字典信息
        /// </summary>
        /// <param name="pOrgSign"></param>
        /// <param name="pIsAvailable"></param>
        /// <returns></returns>
        public DataTable GetAllDeptDirs(string pOrgSign, string pIsAvailable)
        {
            // ORGSIGN is always bound here, which also satisfies SelectByCondation's rule that at
            // least one parameter is supplied.
            QueryParameterCollection qpc = new QueryParameterCollection();
            qpc.Add(new QueryParameter("@ORGSIGN", pOrgSign));
            // A null or empty pIsAvailable drops the availability filter and returns all of the
            // organisation's rows, whatever their status.
            if (!string.IsNullOrEmpty(pIsAvailable))
            {
                qpc.Add(new QueryParameter("@IS_AVAILABLE", pIsAvailable));
                return SelectByCondation(" ORGSIGN=@ORGSIGN AND IS_AVAILABLE=@IS_AVAILABLE order by DIR_TYPE_CODE ", qpc);
            }
            else
                return SelectByCondation(" ORGSIGN=@ORGSIGN order by DIR_TYPE_CODE ", qpc);
        }

        /// <summary>
        /// 根据部门代码和字典类型获取字典信息
        /// </summary>
        /// <param name="pOrgSign"></param>
        /// <param name="pDirType"></param>
        /// <param name="pIsAvailable"></param>
        /// <returns></returns>
        public DataTable GetAllDeptDirs(string pOrgSign, string pDirType, string pIsAvailable)
        {
            // All three filters are always bound, and this overload does not sort, so row order is
            // whatever the database returns.
            QueryParameterCollection qpc = new QueryParameterCollection();
            qpc.Add(new QueryParameter("@ORGSIGN", pOrgSign));
            qpc.Add(new QueryParameter("@IS_AVAILABLE", pIsAvailable));
            qpc.Add(new QueryParameter("@DIR_TYPE_CODE", pDirType));
            return SelectByCondation(" ORGSIGN=@ORGSIGN AND IS_AVAILABLE=@IS_AVAILABLE and DIR_TYPE_CODE=@DIR_TYPE_CODE ", qpc);
        }

        /// <summary>
        /// 查询指定部门的指定类型的字典信息
        /// </summary>
        /// <param name="pDirType"></param>
        /// <param name="pOrgSign"></param>
        /// <returns></returns>
        public DirectoryTypeModel SelectValidDeptDirByDirType(string pDirType, string pOrgSign)
        {
            // "1" is passed as the availability value, so only rows whose IS_AVAILABLE equals "1"
            // are considered valid.
            DataTable table = GetAllDeptDirs(pOrgSign, pDirType, "1");
            if (table != null && table.Rows.Count > 0)
            {
                // Only the first matching row is mapped. If several rows share the org sign and
                // type code, the query itself does not decide which one comes first.
                return DataRowToModel(table.Rows[0]);

            }
            else return null;
        }

        /// <summary>
        /// 查询公共的指定类型的字典信息
        /// </summary>
        /// <param name="pDirType"></param>
        /// <returns></returns>
        public DirectoryTypeModel SelectValidCommonDirByDirType(string pDirType)
        {
            // Common dictionaries are those stored with ORGSIGN "0", so this is the department
            // lookup with that fixed org sign.
            return SelectValidDeptDirByDirType(pDirType, "0");
        }

        /// <summary>
        /// Maps every row of a table to a model. It returns null for a null or empty table, not an
        /// empty list, unlike SelectAll.
        /// </summary>
        public List<DirectoryTypeModel> TableToModelList(DataTable pTable)
        {
            List<DirectoryTypeModel> modelList = null;
            if (pTable != null && pTable.Rows.Count > 0)
            {
                // The list is pre-sized to the row count because each row yields exactly one
                // model.
                modelList = new List<DirectoryTypeModel>(pTable.Rows.Count);
                foreach (DataRow dr in pTable.Rows)
                    modelList.Add(DataRowToModel(dr));
            }
            return modelList;
        }

        #region 操作定义
        /// <summary>
        /// 查询表中全部数据
        /// </summary>
        public List<DirectoryTypeModel> SelectAll()
        {
            // sql is declared outside the try block so the catch block can log the statement that
            // was being built or run.
            string sql = string.Empty;
            DataTable resultTable = null;

            try
            {
                // Both database types receive the same statement text.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Executed without parameters, so every row of the table is loaded into memory.
                resultTable = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(
                    string.Format(
                        "{0}->SelectAll:{1}\nSQL:{2}",
                        "DirectoryTypeDal",
                        ex.Message,
                        sql));
                // The error is logged and then rethrown, so resultTable is only used below when
                // the query succeeded.
                throw ex;
            }
            // For an empty table this returns an empty list, not null.
            List<DirectoryTypeModel> modelList = new List<DirectoryTypeModel>(resultTable.Rows.Count);
            foreach (DataRow dataRow in resultTable.Rows)
            {
                modelList.Add(DataRowToModel(dataRow));
            }
            return modelList;
        }

        /// <summary>
        /// 根据条件和参数获取数据表
        /// </summary>
        /// <param name="pCondation">Sql条件语句；如"id=@id"</param>
        /// <param name="pCollection">条件中的参数（名字和类型必须与条件中的参数一致</param>
        /// <returns>数据表</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // An empty condition or an empty parameter collection is rejected before any SQL is
            // built. Every select through this method therefore carries a WHERE clause with at
            // least one bound parameter.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("DirectoryTypeDal->SelectByCondation[0]->查询条件不能为空。");
            }

            // The condition is inserted verbatim, so its parameter names must match those in
            // pCollection. Any text after the predicate, such as ORDER BY, is kept as written.
            string sql = string.Empty;
            DataTable resultTable = null;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // Example: condition "DIR_CODE=@DIR_CODE" gives "select
                    // [DIR_CODE],...,[CREAT_DATA] from DIRECTORY_TYPE where DIR_CODE=@DIR_CODE".
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // The returned DataTable is the first table of the result; it may have zero rows,
                // which callers check for.
                resultTable = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(
                    string.Format(
                        "{0}->SelectByCondation:{1}\nSQL:{2}",
                        "DirectoryTypeDal",
                        ex.Message,
                        sql));
                // Rethrowing means callers such as GetAllDeptDirs propagate database errors
                // instead of receiving null.
                throw ex;
            }
            return resultTable;
        }

        /// <summary>
        /// 根据主键获取实体；有可能返回null
        /// </summary>
        public DirectoryTypeModel SelectOneByPrimary(string pDirCode)
        {
            QueryParameterCollection qpc = new QueryParameterCollection();
            // The key parameter is added by name and value here, while the other queries pass
            // QueryParameter objects.
            qpc.Add("@DIR_CODE", pDirCode);
            DataTable dt = SelectByCondation(
                   "DIR_CODE=@DIR_CODE",
                   qpc
                   );
            // A missing key yields null; only the first row is mapped if the key somehow matches
            // more than one.
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 插入数据行
        /// </summary>
        /// <returns>表示执行是否成功</returns>
        public bool Insert(DirectoryTypeModel pDirectoryType)
        {
            // result stays false unless at least one row is reported as affected.
            bool result = false;
            string sql = string.Empty;
            // The placeholders are listed in the same order as ColNames, so each value lands in
            // its matching column.
            string vals = "@DIR_CODE,@DIR_TYPE_CODE,@DIR_NAME,@ORGSIGN,@IS_AVAILABLE,@ATTACHMENT,@REMARK_INFO,@CREAT_DATA";
            string cols = ColNames;

            try
            {
                // Both database types receive the same insert text.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format(
                        "insert into {0}({1}) values({2}) ",
                        TableName,
                        cols,
                        vals
                        );
                }
                else
                {
                    sql = string.Format(
                        "insert into {0}({1}) values({2}) ",
                        TableName,
                        cols,
                        vals
                        );
                }

                // Parameters are added in column order. Each string field that is empty is first
                // set to null on the caller's model, which stays changed after the call.
                QueryParameterCollection qpc = new QueryParameterCollection();

                // For example, DirCode "" becomes null before binding, while a non-empty value
                // such as "A01" is bound unchanged.
                if (pDirectoryType.DirCode != null && pDirectoryType.DirCode.Length == 0)
                {
                    pDirectoryType.DirCode = null;
                }
                qpc.Add("@DIR_CODE", pDirectoryType.DirCode);

                if (pDirectoryType.DirTypeCode != null && pDirectoryType.DirTypeCode.Length == 0)
                {
                    pDirectoryType.DirTypeCode = null;
                }
                qpc.Add("@DIR_TYPE_CODE", pDirectoryType.DirTypeCode);

                if (pDirectoryType.DirName != null && pDirectoryType.DirName.Length == 0)
                {
                    pDirectoryType.DirName = null;
                }
                qpc.Add("@DIR_NAME", pDirectoryType.DirName);

                if (pDirectoryType.Orgsign != null && pDirectoryType.Orgsign.Length == 0)
                {
                    pDirectoryType.Orgsign = null;
                }
                qpc.Add("@ORGSIGN", pDirectoryType.Orgsign);

                if (pDirectoryType.IsAvailable != null && pDirectoryType.IsAvailable.Length == 0)
                {
                    pDirectoryType.IsAvailable = null;
                }
                qpc.Add("@IS_AVAILABLE", pDirectoryType.IsAvailable);

                if (pDirectoryType.Attachment != null && pDirectoryType.Attachment.Length == 0)
                {
                    pDirectoryType.Attachment = null;
                }
                qpc.Add("@ATTACHMENT", pDirectoryType.Attachment);

                if (pDirectoryType.RemarkInfo != null && pDirectoryType.RemarkInfo.Length == 0)
                {
                    pDirectoryType.RemarkInfo = null;
                }
                qpc.Add("@REMARK_INFO", pDirectoryType.RemarkInfo);

                // CreatData is bound as it is, without the empty-to-null step applied to the
                // string fields.
                qpc.Add("@CREAT_DATA", pDirectoryType.CreatData);
                // Success means the database reported more than zero affected rows.
                result = DataAccess.ExecuteNonQuery(sql, qpc) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(
                    string.Format(
                        "{0}->Insert:{1}\nSQL:{2}",
                        "DirectoryTypeDal",
                        ex.Message,
                        sql));
                // The statement is logged together with the message before the exception is
                // rethrown to the caller.
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 修改数据行
        /// </summary>
        /// <returns>表示执行是否成功</returns>
        public bool Update(DirectoryTypeModel pDirectoryType)
        {
            bool result = false;
            string sql = string.Empty;
            // Every non-key column, including CREAT_DATA, is overwritten from the model, so fields
            // left unset on the model replace the stored values.
            string upds = "[DIR_TYPE_CODE]=@DIR_TYPE_CODE,[DIR_NAME]=@DIR_NAME,[ORGSIGN]=@ORGSIGN,[IS_AVAILABLE]=@IS_AVAILABLE,[ATTACHMENT]=@ATTACHMENT,[REMARK_INFO]=@REMARK_INFO,[CREAT_DATA]=@CREAT_DATA";
            // Rows are matched by DIR_CODE only; the key itself is never changed by an update.
            string wheres = "[DIR_CODE]=@DIR_CODE";
            try
            {
                // Both database types receive the same update text.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format(
                        "update {0} set {1} where {2}",
                        TableName,
                        upds,
                        wheres
                        );
                }
                else
                {
                    sql = string.Format(
                        "update {0} set {1} where {2}",
                        TableName,
                        upds,
                        wheres
                        );
                }

                // Each empty string field on the caller's model is set to null before binding,
                // exactly as in Insert.
                QueryParameterCollection qpc = new QueryParameterCollection();

                if (pDirectoryType.DirTypeCode != null && pDirectoryType.DirTypeCode.Length == 0)
                {
                    pDirectoryType.DirTypeCode = null;
                }
                qpc.Add("@DIR_TYPE_CODE", pDirectoryType.DirTypeCode);

                if (pDirectoryType.DirName != null && pDirectoryType.DirName.Length == 0)
                {
                    pDirectoryType.DirName = null;
                }
                qpc.Add("@DIR_NAME", pDirectoryType.DirName);

                if (pDirectoryType.Orgsign != null && pDirectoryType.Orgsign.Length == 0)
                {
                    pDirectoryType.Orgsign = null;
                }
                qpc.Add("@ORGSIGN", pDirectoryType.Orgsign);

                if (pDirectoryType.IsAvailable != null && pDirectoryType.IsAvailable.Length == 0)
                {
                    pDirectoryType.IsAvailable = null;
                }
                qpc.Add("@IS_AVAILABLE", pDirectoryType.IsAvailable);

                if (pDirectoryType.Attachment != null && pDirectoryType.Attachment.Length == 0)
                {
                    pDirectoryType.Attachment = null;
                }
                qpc.Add("@ATTACHMENT", pDirectoryType.Attachment);

                if (pDirectoryType.RemarkInfo != null && pDirectoryType.RemarkInfo.Length == 0)
                {
                    pDirectoryType.RemarkInfo = null;
                }
                qpc.Add("@REMARK_INFO", pDirectoryType.RemarkInfo);

                qpc.Add("@CREAT_DATA", pDirectoryType.CreatData);
                // DirCode is bound last for the WHERE clause and, unlike in Insert, is not turned
                // from empty to null.
                qpc.Add("@DIR_CODE", pDirectoryType.DirCode);
                // Returns false when no row has the given DIR_CODE, since nothing is affected.
                result = DataAccess.ExecuteNonQuery(sql, qpc) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(
                    string.Format(
                        "{0}->Update:{1}\nSQL:{2}",
                        "DirectoryTypeDal",
                        ex.Message,
                        sql));
                // Logged and rethrown, so a failed update never returns false silently.
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 根据条件和参数删除数据
        /// </summary>
        /// <param name="pCondation">SQL条件；如\"id=@id\"</param>
        /// <param name="pCollection">条件中的参数（名字和类型必须与条件中的参数一致</param>
        /// <returns>表示执行是否成功</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // The guard stops the statement from running without a condition or without
            // parameters, so a delete always has a WHERE clause.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("DirectoryTypeDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string sql = string.Empty;
            try
            {
                // Both database types receive the same delete text.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format(
                        "delete from {0} where {1}",
                        TableName,
                        pCondation);
                }
                else
                {
                    sql = string.Format(
                        "delete from {0} where {1}",
                        TableName,
                        pCondation);
                }
                // Returns true when at least one row was removed. A condition matching several
                // rows deletes all of them.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(
                    string.Format(
                        "{0}->DeleteByCondation:{1}\nSQL:{2}",
                        "DirectoryTypeDal",
                        ex.Message,
                        sql));
                // The failing SQL is logged before the exception is rethrown.
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 根据主键删除数据
        /// </summary>
        /// <returns>表示执行是否成功</returns>
        public bool DeleteOneByPrimary(string pDirCode)
        {
            // Passing the key as the only parameter lets DeleteByCondation's non-empty check pass.
            QueryParameterCollection qpc = new QueryParameterCollection();
            qpc.Add("@DIR_CODE", pDirCode);
            // Deletes by DIR_CODE; returns false when no row has that key.
            return DeleteByCondation(
                "DIR_CODE=@DIR_CODE",
                qpc);
        }
        #endregion

        #region 相关函数
        /// <summary>
        /// 表行转为实体
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>实体对象</returns>
        public DirectoryTypeModel DataRowToModel(DataRow dr)
        {
            // Fields start at the model's defaults and are set only for columns present in the
            // row's table and holding a non-null value. Rows from the narrower join query
            // therefore map safely.
            DirectoryTypeModel resultModel = new DirectoryTypeModel();
            if (
                dr.Table.Columns.Contains("DIR_CODE")
                && dr["DIR_CODE"] != null
                && !Convert.IsDBNull(dr["DIR_CODE"]))
            {
                // String values are trimmed, which strips padding such as that of fixed-width
                // character columns.
                resultModel.DirCode = dr["DIR_CODE"].ToString().Trim();
            }
            if (
                dr.Table.Columns.Contains("DIR_TYPE_CODE")
                && dr["DIR_TYPE_CODE"] != null
                && !Convert.IsDBNull(dr["DIR_TYPE_CODE"]))
            {
                resultModel.DirTypeCode = dr["DIR_TYPE_CODE"].ToString().Trim();
            }
            if (
                dr.Table.Columns.Contains("DIR_NAME")
                && dr["DIR_NAME"] != null
                && !Convert.IsDBNull(dr["DIR_NAME"]))
            {
                resultModel.DirName = dr["DIR_NAME"].ToString().Trim();
            }
            if (
                dr.Table.Columns.Contains("ORGSIGN")
                && dr["ORGSIGN"] != null
                && !Convert.IsDBNull(dr["ORGSIGN"]))
            {
                resultModel.Orgsign = dr["ORGSIGN"].ToString().Trim();
            }
            if (
                dr.Table.Columns.Contains("IS_AVAILABLE")
                && dr["IS_AVAILABLE"] != null
                && !Convert.IsDBNull(dr["IS_AVAILABLE"]))
            {
                resultModel.IsAvailable = dr["IS_AVAILABLE"].ToString().Trim();
            }
            if (
                dr.Table.Columns.Contains("ATTACHMENT")
                && dr["ATTACHMENT"] != null
                && !Convert.IsDBNull(dr["ATTACHMENT"]))
            {
                resultModel.Attachment = dr["ATTACHMENT"].ToString().Trim();
            }
            if (
                dr.Table.Columns.Contains("REMARK_INFO")
                && dr["REMARK_INFO"] != null
                && !Convert.IsDBNull(dr["REMARK_INFO"]))
            {
                resultModel.RemarkInfo = dr["REMARK_INFO"].ToString().Trim();
            }
            if (
                dr.Table.Columns.Contains("CREAT_DATA")
                && dr["CREAT_DATA"] != null
                && !Convert.IsDBNull(dr["CREAT_DATA"]))
            {
                // The date is read back through its string form and parsed.
                string str = dr["CREAT_DATA"].ToString().Trim();
                if (!string.IsNullOrEmpty(str))
                {
                    DateTime dt;
                    // A value that DateTime.TryParse cannot read leaves CreatData unchanged,
                    // without raising an error.
                    if (DateTime.TryParse(str, out dt))
                        resultModel.CreatData = dt;
                }
            }
            // A new model is returned for every row, even if none of the known columns are
            // present.
            return resultModel;
        }
        #endregion
    }
}
