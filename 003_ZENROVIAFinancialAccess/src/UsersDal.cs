/*
 * Reads and writes rows of the Users table, mapping each row to a UsersModel. The lookup, insert,
 * update and delete helpers build SQL text, bind values through a QueryParameterCollection and run
 * it on the DataAccess object inherited from DalBase. Every row read by the lookups passes through
 * DataRowToModel, and the single-key helpers delegate to SelectByCondation or DeleteByCondation.
 * Failures are written to Log and then rethrown, except in SelectOneAllInfoByPrimary, which
 * returns null instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
namespace ZENROVIA.Financial.Access
{
    /// <summary>
    ///  数据库表 Users 的数据访问逻辑层
    /// </summary>
    public class UsersDal : DalBase
    {
        /// <summary>
        /// Column list shared by the selects and the insert; Insert's values string lists the
        /// parameters in this same order, so the two must be changed together.
        /// </summary>
        private const string ColNames = "[Operator_Code],[Org_Id],[Operator_Name],[Operator_Remark],[Operator_Password]";
        private const string TableName = "Users";

        /// <summary>
        /// Looks up a user by Operator_Code through SelectByCondation and maps only the first
        /// matching row; returns null when nothing matches.
        /// </summary>
        public UsersModel SelectOneByLoginId(string pLoginId)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add(new QueryParameter("Operator_Code", pLoginId));
            DataTable dt = SelectByCondation("Operator_Code=@Operator_Code", parameters);
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// Returns the raw joined table from SelectOneAllInfoByPrimary: one row per UserRoles entry
        /// for this operator, with Users and Roles columns alongside. The result is null if the
        /// query failed.
        /// </summary>
        public DataTable GetOneAllRoles(string pLoginId)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add(new QueryParameter("Operator_Code", pLoginId));
            DataTable dt = SelectOneAllInfoByPrimary("UserRoles.Operator_Code=@Operator_Code", parameters);
            return dt;
        }

        /// <summary>
        /// 按角色查用户
        /// </summary>
        /// <param name="roleId"></param>
        /// <returns></returns>
        public List<UsersModel> GetUsersByRole(string roleId)
        {
            List<UsersModel> list = new List<UsersModel>();
            QueryParameterCollection parameters = new QueryParameterCollection();
            // The condition below filters on the joined UserRoles row, so users with no role row
            // are dropped even though the join is a left join.
            parameters.Add(new QueryParameter("@Operator_Role_Code", roleId));
            string strSQL = "select  a.* from Users a left join UserRoles b on a.Operator_Code=b.Operator_Code where b.Operator_Role_Code=@Operator_Role_Code ";
            // Takes only the first table of the result; each row carries all Users columns (a.*),
            // which DataRowToModel can read.
            DataTable dt = DataAccess.ExecuteDataset(strSQL,parameters).Tables[0];
            if (dt!=null&&dt.Rows.Count>0)
            {
                foreach (DataRow r in dt.Rows)
                {
                    // DataRowToModel ignores any columns it does not know, so the wider a.* row
                    // maps without trouble.
                    list.Add(DataRowToModel(r));
                }
            }
            // An empty list, never null, is returned when no user holds the role.
            return list;
            
        }


        /// <summary>
        /// 数据库表 Users的其他基础操作
        /// </summary>
        #region 组合关联查询
        public DataTable SelectOneAllInfoByPrimary(string pCondation, QueryParameterCollection pCollection)
        {
            // Both a condition and at least one bound parameter are required; a null pCollection
            // fails here with a NullReferenceException before any SQL is built.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("UsersDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string strSQL = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The caller's condition is pasted verbatim into the WHERE clause, so its
                    // column names must be table-qualified (e.g. UserRoles.Operator_Code), because
                    // the joined tables share column names.
                    strSQL = string.Format("select * from (UserRoles left join Users ON UserRoles.Operator_Code=Users.Operator_Code) left join Roles ON(UserRoles.Operator_Role_Code=Roles.Operator_Role_Code) where {0}", pCondation);
                }
                else
                {
                    strSQL = string.Format("select * from (UserRoles left join Users on UserRoles.Operator_Code=Users.Operator_Code) left join Roles on(UserRoles.Operator_Role_Code=Roles.Operator_Role_Code) where {0}", pCondation);
                }
                return DataAccess.ExecuteDataset(strSQL, pCollection).Tables[0];

            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so callers receive null rather than an
                // exception.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "UsersDal", ex.Message, strSQL));
            }
            return null;
        }
        #endregion

        public UsersDal()
        {
        }

        public UsersDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        public List<UsersModel> SelectAll()
        {
            string strSQL = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSQL = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSQL = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Takes the first table of the dataset; if the query throws, dt stays null, but
                // the catch rethrows, so the loop below never runs on null.
                dt = DataAccess.ExecuteDataset(strSQL).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:\nSQL:{1}", "UsersDal", ex.Message, strSQL));
                throw ex;
            }
            // The list is pre-sized to the row count, since each row yields exactly one model.
            List<UsersModel> list = new List<UsersModel>(dt.Rows.Count);
            foreach (DataRow r in dt.Rows)
            {
                list.Add(DataRowToModel(r));
            }
            return list;
        }

        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // An empty condition or an empty parameter list throws instead of selecting the whole
            // table.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("UsersDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string strSQL = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                dt = DataAccess.ExecuteDataset(strSQL, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "UsersDal", ex.Message, strSQL));
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Same lookup as SelectOneByLoginId, but it adds the parameter through the name/value
        /// overload with the @ prefix.
        /// </summary>
        public UsersModel SelectOneByPrimary(string pOperatorCode)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@Operator_Code", pOperatorCode);
            DataTable dt = SelectByCondation("Operator_Code=@Operator_Code", parameters);
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// Inserts one row and returns true when the database reports at least one affected row.
        /// </summary>
        public bool Insert(UsersModel pUsers)
        {
            bool result = false;
            string strSQL = string.Empty;
            string values = "@Operator_Code,@Org_Id,@Operator_Name,@Operator_Remark,@Operator_Password";
            string columns = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, columns, values);
                }
                else
                {
                    strSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, columns, values);
                }
                QueryParameterCollection parameters = new QueryParameterCollection();
                // Empty strings are turned into null before binding, and this also changes the
                // caller's model. For example, OperatorCode "" leaves the model holding null, and
                // the parameter receives null.
                if (pUsers.OperatorCode != null && pUsers.OperatorCode.Length == 0)
                {
                    pUsers.OperatorCode = null;
                }
                parameters.Add("@Operator_Code", pUsers.OperatorCode);
                if (pUsers.OrgId != null && pUsers.OrgId.Length == 0)
                {
                    pUsers.OrgId = null;
                }
                parameters.Add("@Org_Id", pUsers.OrgId);
                if (pUsers.OperatorName != null && pUsers.OperatorName.Length == 0)
                {
                    pUsers.OperatorName = null;
                }
                parameters.Add("@Operator_Name", pUsers.OperatorName);
                if (pUsers.OperatorRemark != null && pUsers.OperatorRemark.Length == 0)
                {
                    pUsers.OperatorRemark = null;
                }
                parameters.Add("@Operator_Remark", pUsers.OperatorRemark);
                if (pUsers.OperatorPassword != null && pUsers.OperatorPassword.Length == 0)
                {
                    pUsers.OperatorPassword = null;
                }
                parameters.Add("@Operator_Password", pUsers.OperatorPassword);
                // ExecuteNonQuery returns the affected-row count; 1 for a normal insert gives
                // true.
                result = DataAccess.ExecuteNonQuery(strSQL, parameters) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "UsersDal", ex.Message, strSQL));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Rewrites the four non-key columns of the row whose Operator_Code matches; the key itself
        /// is never changed.
        /// </summary>
        public bool Update(UsersModel pUsers)
        {
            bool result = false;
            string strSQL = string.Empty;
            string setClause = "[Org_Id]=@Org_Id,[Operator_Name]=@Operator_Name,[Operator_Remark]=@Operator_Remark,[Operator_Password]=@Operator_Password";
            string whereClause = "[Operator_Code]=@Operator_Code";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSQL = string.Format("update {0} set {1} where {2}", TableName, setClause, whereClause);
                }
                else
                {
                    strSQL = string.Format("update {0} set {1} where {2}", TableName, setClause, whereClause);
                }
                QueryParameterCollection parameters = new QueryParameterCollection();
                // The same empty-to-null rule as in Insert is applied to each non-key field, again
                // on the caller's model.
                if (pUsers.OrgId != null && pUsers.OrgId.Length == 0)
                {
                    pUsers.OrgId = null;
                }
                parameters.Add("@Org_Id", pUsers.OrgId);
                if (pUsers.OperatorName != null && pUsers.OperatorName.Length == 0)
                {
                    pUsers.OperatorName = null;
                }
                parameters.Add("@Operator_Name", pUsers.OperatorName);
                if (pUsers.OperatorRemark != null && pUsers.OperatorRemark.Length == 0)
                {
                    pUsers.OperatorRemark = null;
                }
                parameters.Add("@Operator_Remark", pUsers.OperatorRemark);
                if (pUsers.OperatorPassword != null && pUsers.OperatorPassword.Length == 0)
                {
                    pUsers.OperatorPassword = null;
                }
                parameters.Add("@Operator_Password", pUsers.OperatorPassword);
                // OperatorCode is bound as given, without the empty-to-null step; if it matches no
                // row, zero rows are affected and the method returns false.
                parameters.Add("@Operator_Code", pUsers.OperatorCode);
                result = DataAccess.ExecuteNonQuery(strSQL, parameters) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "UsersDal", ex.Message, strSQL));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Deletes every row matching the caller's condition; like SelectByCondation, it throws on
        /// an empty condition or parameter list, so a call cannot delete the whole table.
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("UsersDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string strSQL = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    strSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // Returns true if any row was removed, whether one or many.
                result = DataAccess.ExecuteNonQuery(strSQL, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "UsersDal", ex.Message, strSQL));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Deletes by key through DeleteByCondation; returns false when no user has that code.
        /// </summary>
        public bool DeleteOneByPrimary(string pOperatorCode)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@Operator_Code", pOperatorCode);
            return DeleteByCondation("Operator_Code=@Operator_Code", parameters);
        }

        /// <summary>
        /// Builds a model from any row that carries some of the Users columns, so it works for full
        /// selects, a.* joins and joined role rows alike. Each property is set only if its column
        /// exists and is not DBNull; otherwise it keeps the UsersModel default.
        /// </summary>
        public UsersModel DataRowToModel(DataRow dr)
        {
            UsersModel model = new UsersModel();
            if (dr.Table.Columns.Contains("Operator_Code") && dr["Operator_Code"] != null && !Convert.IsDBNull(dr["Operator_Code"]))
            {
                // Values are converted to strings and trimmed, so a stored "abc  " comes back as
                // "abc".
                model.OperatorCode = dr["Operator_Code"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("Org_Id") && dr["Org_Id"] != null && !Convert.IsDBNull(dr["Org_Id"]))
            {
                model.OrgId = dr["Org_Id"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("Operator_Name") && dr["Operator_Name"] != null && !Convert.IsDBNull(dr["Operator_Name"]))
            {
                model.OperatorName = dr["Operator_Name"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("Operator_Remark") && dr["Operator_Remark"] != null && !Convert.IsDBNull(dr["Operator_Remark"]))
            {
                model.OperatorRemark = dr["Operator_Remark"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("Operator_Password") && dr["Operator_Password"] != null && !Convert.IsDBNull(dr["Operator_Password"]))
            {
                model.OperatorPassword = dr["Operator_Password"].ToString().Trim();
            }
            return model;
        }

    }
}
