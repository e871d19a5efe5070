/*
 * Reads and writes the Models table as ModelsModel objects through the DataAccess object from
 * DalBase, and adds queries that list valid entries and the entries reachable by a user or a role
 * through the permission tables. The generated CRUD methods build SQL with string.Format from the
 * bracketed column list and the table name, bind model values as named parameters, and log and
 * rethrow on failure. Every read path ends in DataRowToModel, but they handle empty results
 * differently: SelectAll and SelectAllMedelsByRoleId return an empty list, while SelectAllByValid
 * and SelectAllModelsByUserId return null. SelectAllModelsByUserId also swallows any exception and
 * returns null. Insert and Update replace empty-string properties with null on the caller's model
 * before binding.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 描述：ModelsDal 数据访问类。
    /// </summary>
    public class ModelsDal : DalBase
    {
        #region Private fileds

        /// <summary>
        /// The brackets quote the names only inside the SQL; the columns in the result come back
        /// unbracketed, which is why DataRowToModel looks them up by the plain names.
        /// </summary>
        private const string ColNames = "[ID],[PID],[Name],[Seq],[Control],[IsValid],[Comm]";
        private const string TableName = "Models";
        #endregion

        #region 构造函数

        /// <summary>
        ///构造函数
        /// </summary>
        public ModelsDal() { }
        /// <summary>
        ///构造函数
        /// </summary>
        /// <param name="pDataaccess">IDataAccess对象</param>
        public ModelsDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {

        }
        #endregion

        #region 自动生成代码

        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns>List</returns>
        public List<ModelsModel> SelectAll()
        {
            string sql = string.Empty;
            DataTable resultTable = null;
            try
            {
                //MSSQL服务器
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlDatabase)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // No parameters are bound here; the whole table is read in a single query.
                resultTable = this.DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ModelsDal", ex.Message, sql));
                throw ex;
            }
            // The list is sized to the row count, so an empty table gives an empty list, not null.
            List<ModelsModel> modelList = new List<ModelsModel>(resultTable.Rows.Count);
            foreach (DataRow row in resultTable.Rows)
            {
                modelList.Add(this.DataRowToModel(row));
            }
            return modelList;
        }



        /// <summary>
        /// 按条件查询数据
        /// </summary>
        /// <param name="pCondation">查询条件 : @开头的SQL参数 Like Length()等关键字请加括号,如('%'+@Name+'%')</param>
        /// <returns>DataTable对象</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A condition that has no parameters is rejected here in the same way as an empty
            // condition.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ModelsDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable resultTable = null;
            try
            {
                //MSSQL服务器
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlDatabase)
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                resultTable = this.DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ModelsDal", ex.Message, sql));
                throw ex;
            }
            return resultTable;
        }

        /// <summary>
        /// 根据ID查询一条数据
        /// </summary>
        public ModelsModel SelectOneByPrimary(string pId)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            // The parameter name must match the @ID placeholder in the condition "ID=@ID".
            pCollection.Add("@ID", pId);

            DataTable table = this.SelectByCondation("ID=@ID", pCollection);
            if (table != null && table.Rows.Count > 0)
            {
                return DataRowToModel(table.Rows[0]);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 插入一条新的数据
        /// </summary>
        public bool Insert(ModelsModel pModels)
        {
            bool isSuccess = false;

            string sql = string.Empty;
            string colValues = "@ID,@PID,@Name,@Seq,@Control,@IsValid,@Comm";
            string colsName = ModelsDal.ColNames;
            try
            {
                //MSSQL服务器
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlDatabase)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colsName, colValues);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colsName, colValues);
                }
                QueryParameterCollection pCollection = new QueryParameterCollection();
                ;
                // An empty Id is replaced with null on the caller's own object, so after the call
                // the passed model shows null where it had an empty string.
                if (pModels.Id != null && pModels.Id.Length == 0)
                {
                    pModels.Id = null;
                }
                // Parameter names must match the placeholders in colValues.
                pCollection.Add("@ID", pModels.Id);
                if (pModels.Pid != null && pModels.Pid.Length == 0)
                {
                    pModels.Pid = null;
                }
                pCollection.Add("@PID", pModels.Pid);
                if (pModels.Name != null && pModels.Name.Length == 0)
                {
                    pModels.Name = null;
                }
                pCollection.Add("@Name", pModels.Name);
                // Seq is handled as text here, like the other fields, so an empty Seq is also
                // passed on as null.
                if (pModels.Seq != null && pModels.Seq.Length == 0)
                {
                    pModels.Seq = null;
                }
                pCollection.Add("@Seq", pModels.Seq);
                if (pModels.Control != null && pModels.Control.Length == 0)
                {
                    pModels.Control = null;
                }
                pCollection.Add("@Control", pModels.Control);
                if (pModels.IsValid != null && pModels.IsValid.Length == 0)
                {
                    pModels.IsValid = null;
                }
                pCollection.Add("@IsValid", pModels.IsValid);
                if (pModels.Comm != null && pModels.Comm.Length == 0)
                {
                    pModels.Comm = null;
                }
                pCollection.Add("@Comm", pModels.Comm);

                // Returns true when at least one row was inserted.
                isSuccess = this.DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ModelsDal", ex.Message, sql));
                throw ex;
            }
            return isSuccess;
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        public bool Update(ModelsModel pModels)
        {
            bool isSuccess = false;

            string sql = string.Empty;

            // ID is left out of the SET list because it selects the row in the predicate, so
            // Update cannot change a record's key.
            string colPairs = "[PID]=@PID,[Name]=@Name,[Seq]=@Seq,[Control]=@Control,[IsValid]=@IsValid,[Comm]=@Comm";
            string predicate = "[ID]=@ID";
            try
            {
                //MSSQL服务器
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlDatabase)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, colPairs, predicate);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, colPairs, predicate);
                }
                QueryParameterCollection pCollection = new QueryParameterCollection();
                ;
                // The same empty-to-null replacement as in Insert is applied to every field except
                // Id.
                if (pModels.Pid != null && pModels.Pid.Length == 0)
                {
                    pModels.Pid = null;
                }
                pCollection.Add("@PID", pModels.Pid);
                if (pModels.Name != null && pModels.Name.Length == 0)
                {
                    pModels.Name = null;
                }
                pCollection.Add("@Name", pModels.Name);
                if (pModels.Seq != null && pModels.Seq.Length == 0)
                {
                    pModels.Seq = null;
                }
                pCollection.Add("@Seq", pModels.Seq);
                if (pModels.Control != null && pModels.Control.Length == 0)
                {
                    pModels.Control = null;
                }
                pCollection.Add("@Control", pModels.Control);
                if (pModels.IsValid != null && pModels.IsValid.Length == 0)
                {
                    pModels.IsValid = null;
                }
                pCollection.Add("@IsValid", pModels.IsValid);
                if (pModels.Comm != null && pModels.Comm.Length == 0)
                {
                    pModels.Comm = null;
                }
                pCollection.Add("@Comm", pModels.Comm);

                // Id is bound unchanged, with no empty-string replacement, because it is only used
                // to find the row to update.
                pCollection.Add("@ID", pModels.Id);

                // Returns false when no row has the given Id.
                isSuccess = this.DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ModelsDal", ex.Message, sql));
                throw ex;
            }
            return isSuccess;

        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool isSuccess = false;
            // This guard keeps a delete from ever running without a WHERE clause, which would
            // remove every row in Models.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ModelsDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                //MSSQL服务器
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlDatabase)
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // A condition that matches several rows deletes all of them, and the result is
                // true if any row was removed.
                isSuccess = this.DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ModelsDal", ex.Message, sql));
                throw ex;
            }
            return isSuccess;
        }

        /// <summary>
        /// 根据ID删除一条数据
        /// </summary>
        public bool DeleteOneByPrimary(string pId)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@ID", pId);
            // The single @ID parameter satisfies the non-empty guard in DeleteByCondation.
            return this.DeleteByCondation("ID=@ID", pCollection);
        }

        /// <summary>
        /// DataRow转化为实体
        /// </summary>
        public ModelsModel DataRowToModel(DataRow dr)
        {
            ModelsModel model = new ModelsModel();
            // Missing columns are skipped; for example, rows from SelectAllModelsByUserId have no
            // IsValid column, so IsValid stays at its default for those models.
            if (dr.Table.Columns.Contains("ID"))
            {
                if (dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
                {
                    // A DBNull value leaves the property unset; other values become trimmed
                    // strings.
                    model.Id = dr["ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PID"))
            {
                if (dr["PID"] != null && !Convert.IsDBNull(dr["PID"]))
                {
                    model.Pid = dr["PID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("Name"))
            {
                if (dr["Name"] != null && !Convert.IsDBNull(dr["Name"]))
                {
                    model.Name = dr["Name"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("Seq"))
            {
                if (dr["Seq"] != null && !Convert.IsDBNull(dr["Seq"]))
                {
                    model.Seq = dr["Seq"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("Control"))
            {
                if (dr["Control"] != null && !Convert.IsDBNull(dr["Control"]))
                {
                    model.Control = dr["Control"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("IsValid"))
            {
                if (dr["IsValid"] != null && !Convert.IsDBNull(dr["IsValid"]))
                {
                    model.IsValid = dr["IsValid"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("Comm"))
            {
                if (dr["Comm"] != null && !Convert.IsDBNull(dr["Comm"]))
                {
                    model.Comm = dr["Comm"].ToString().Trim();
                }
            }

            return model;
        }
        #endregion

        #region 扩展方法
        /// <summary>
        /// Returns the rows whose IsValid equals the given value, ordered by Id, or null when none
        /// match.
        /// </summary>
        public List<ModelsModel> SelectAllByValid(int pIsValid, bool pIsHaveAuthority)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add(new QueryParameter("IsValid", pIsValid));
            DataTable resultTable;
            // The ORDER BY clause is carried inside the condition text so it lands after the
            // WHERE: "select [ID],... from Models where IsValid=@IsValid  order by Id".
            resultTable = this.SelectByCondation("IsValid=@IsValid  order by Id", pCollection);
            return TableToModel(resultTable);
        }

        /// <summary>
        /// Returns null rather than an empty list when the table is null or has no rows.
        /// </summary>
        private List<ModelsModel> TableToModel(DataTable tb)
        {
            List<ModelsModel> modelList = null;
            if (tb != null && tb.Rows.Count > 0)
            {
                modelList = new List<ModelsModel>(tb.Rows.Count);
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    modelList.Add(this.DataRowToModel(tb.Rows[i]));
                }
            }
            return modelList;
        }


        /// <summary>
        /// Walks Users, then UserRoles, then RolePermit, then Models for one operator and keeps
        /// only entries whose IsValid is '1'; the distinct keyword collapses a module that several
        /// of the user's roles grant into a single row.
        /// </summary>
        public List<ModelsModel> SelectAllModelsByUserId(string pLoginId)
        {
            List<ModelsModel> modelList = null;
            try
            {
                string sql = string.Empty;
                // The SQL Server text chains explicit JOINs, while the other branch pairs two
                // joined sets with a comma and links them through Operator_Role_Code in the WHERE
                // clause, selecting the same columns either way.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlDatabase)
                {
                    sql = "select distinct Models.ID,Models.PID,Models.Name,Models.Seq,Models.Control,Models.Comm " +
                                     " from users " +
                                     " join UserRoles on Users.Operator_Code=UserRoles.Operator_Code " +
                                     " join RolePermit on UserRoles.Operator_Role_Code=RolePermit.Operator_Role_Code " +
                                     " join Models on RolePermit.Module_ID=models.ID " +
                                     " where Users.Operator_Code=@Operator_Code and Models.IsValid='1' order by Id ";
                }
                else
                {

                    sql = "select distinct Models.ID,Models.PID,Models.Name,Models.Seq,Models.Control,Models.Comm " +
                                    " FROM Models " +
                                        "INNER JOIN RolePermit ON Models.ID = RolePermit.Module_Id, Users " +
                                        "INNER JOIN UserRoles ON Users.Operator_Code = UserRoles.Operator_Code " +
                                     "where RolePermit.Operator_Role_Code=UserRoles.Operator_Role_Code and Users.Operator_Code=@Operator_Code and Models.IsValid='1'  order by Id ";
                }
                QueryParameterCollection list = new QueryParameterCollection();
                list.Add(new QueryParameter("@Operator_Code", pLoginId));
                // The login id is bound to @Operator_Code, which both statement variants use.
                DataTable resultTable = this.DataAccess.ExecuteDataset(sql, list).Tables[0];
                if (resultTable != null && resultTable.Rows.Count > 0)
                {
                    modelList = new List<ModelsModel>(resultTable.Rows.Count);
                    for (int i = 0; i < resultTable.Rows.Count; i++)
                    {
                        modelList.Add(this.DataRowToModel(resultTable.Rows[i]));
                    }
                }
            }
            catch
            {
            }
            finally
            {
            }
            // The caller gets null both when nothing matches and when any exception was thrown, so
            // the two cases look the same from outside.
            return modelList;
        }

        public List<ModelsModel> SelectAllMedelsByRoleId(string role_Id)
        {
            QueryParameterCollection list = new QueryParameterCollection();
            list.Add(new QueryParameter("@Operator_Role_Code", role_Id));
            // b.* returns every Models column, so DataRowToModel fills every field, IsValid
            // included; the role code reaches the query only through the bound @Operator_Role_Code
            // parameter.
            string sql = string.Format("select b.*  from RolePermit a ,Models b where a.Module_Id=b.ID and a.Operator_Role_Code=@Operator_Role_Code and b.IsValid='1' order by b.Id", role_Id);
            // There is no catch here, so database errors propagate to the caller without being
            // logged.
            DataTable resultTable = this.DataAccess.ExecuteDataset(sql, list).Tables[0];
            // Unlike SelectAllByValid, a role with no permitted modules gets an empty list rather
            // than null.
            List<ModelsModel> modelList = new List<ModelsModel>();
            foreach (DataRow row in resultTable.Rows)
            {
                modelList.Add(this.DataRowToModel(row));
            }
            return modelList;
        }
        #endregion
    }
}
