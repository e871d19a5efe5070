/*
 * Reads and writes the UserRoles link table, where each row pairs an Operator_Role_Code with an
 * Operator_Code, as UserRolesModel objects through the DataAccess member inherited from DalBase.
 * The two columns are used together as a composite key: SelectOneByPrimary, DeleteOneByPrimary and
 * DeleteRoleUser bind both. The per-user and per-role helpers bind one column and delegate to
 * SelectByCondation or DeleteByCondation, whose guard needs a condition and at least one
 * parameter. SaveUserRole replaces a role's members by deleting its rows and then inserting the
 * given pairs inside Tran, with DataAccess.Open before Tran.Begin and Close in finally. The basic
 * CRUD methods log and rethrow failures, while SaveUserRole reports them as false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// 数据访问类
	/// </summary>
	public class UserRolesDal : DalBase
	{
	  #region initialization
         /// <summary>
         /// The order here, role code then operator code, is the order Insert's VALUES placeholders
         /// must follow.
         /// </summary>
         private const string ColNames = "[Operator_Role_Code],[Operator_Code]";
		private const string TableName = "UserRoles";

		public UserRolesDal()
		{
			
		}

        /// <summary>
        /// Hands pDataaccess to the DalBase constructor; every query below runs through the
        /// inherited DataAccess member.
        /// </summary>
        public UserRolesDal(IDataAccess pDataaccess): base(pDataaccess)
		{
			
		}
		#endregion

        #region 公共方法

        /// <summary>
        /// 检索记录集
        /// </summary>
        /// <returns></returns>
        public List<UserRolesModel> SelectAll()
        {
            // Loads every user-role pair with no filter. An empty table gives an empty list, not
            // null.
            string sql = string.Empty;
            DataTable table = null;
            try
            {
                // Both branches build the same text, so PersistenceProperty.DatabaseType makes no
                // difference here.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Only Tables[0] of the DataSet is read.
                table = DataAccess.ExecuteDataset(sql).Tables[0];

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:\nSQL:{1}", "UserRolesDal", ex.Message, sql));

                throw ex;
            }
            List<UserRolesModel> list = new List<UserRolesModel>(table.Rows.Count);

            foreach (DataRow dr in table.Rows)
            {
                list.Add(this.DataRowToModel(dr));
            }
            return list;
        }

        /// <summary>
        /// 根据查询条件检索记录集
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数</param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Rejects an empty condition or an empty parameter collection before any SQL is built,
            // so a filtered select cannot fall back to reading the whole table. A null pCollection
            // is not handled, because Count is read directly.
            if (String.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("UserRolesDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string sql = String.Empty;
            DataTable table = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // pCondation is placed after WHERE exactly as given, and its @ placeholders
                    // are filled from pCollection.
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                table = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {

                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "UserRolesDal", ex.Message, sql));
                throw ex;
            }

            return table;
        }

        /// <summary>
        /// 根据主键检索对象
        /// </summary>
        /// <param name="pOperatorRoleCode">主键标识</param>
        /// <returns></returns>
        public UserRolesModel SelectOneByPrimary(string pOperatorRoleCode,string pOperatorCode)
        {
             // Both key parts are bound. Only the first matching row is converted, and no match
             // gives null.
             QueryParameterCollection param = new QueryParameterCollection();
            param.Add("@Operator_Role_Code", pOperatorRoleCode);
            param.Add("@Operator_Code", pOperatorCode);
            DataTable table = SelectByCondation("Operator_Role_Code=@Operator_Role_Code AND Operator_Code=@Operator_Code", param);
            if (table != null && table.Rows.Count > 0)
            {
                return this.DataRowToModel(table.Rows[0]);
            }
            return null;
        }

    /// <summary>
/// 保存一个Model
/// </summary>
/// <param name="pUserRoles">实体Model</param>
/// <returns></returns>
public bool Insert(UserRolesModel pUserRoles)
{
    bool isSucc = false;
    string sql = String.Empty;
    // Placeholders follow ColNames: role code first, operator code second.
    string param = "@Operator_Role_Code,@Operator_Code";
    string columns = ColNames;

    try
    {
        if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
        {
            sql = string.Format("insert into {0}({1}) values({2}) ", TableName, columns, param);
        }
        else
        {
            sql = string.Format("insert into {0}({1}) values({2}) ", TableName, columns, param);
        }
        QueryParameterCollection parameters=new QueryParameterCollection();
        // An empty string becomes null both on the model and in the parameter. Inserting
        // OperatorCode = "" therefore writes NULL and leaves the caller's model holding null.
        if(pUserRoles.OperatorRoleCode != null && pUserRoles.OperatorRoleCode.Length == 0){
        pUserRoles.OperatorRoleCode = null;
        }
        parameters.Add("@Operator_Role_Code",pUserRoles.OperatorRoleCode);
        if(pUserRoles.OperatorCode != null && pUserRoles.OperatorCode.Length == 0){
        pUserRoles.OperatorCode = null;
        }
        parameters.Add("@Operator_Code",pUserRoles.OperatorCode);
        // True when at least one row was inserted.
        isSucc = DataAccess.ExecuteNonQuery(sql, parameters) > 0;
    }
    catch (Exception ex)
    {
        Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "UserRolesDal", ex.Message, sql));
        throw ex;
    }
    return isSucc;
}



		/// <summary>
		/// 更新一个Model
		/// </summary>
		/// <param name="pUserRoles">实体Model</param>
		/// <returns></returns>
		public bool Update(UserRolesModel pUserRoles)
		{
			bool isSucc = false;
			string sql = String.Empty;
            string set = "";
            // Both key columns locate the row, bound from the model's current values without the
            // empty-to-null step that Insert applies.
            string where = "[Operator_Role_Code]=@Operator_Role_Code and [Operator_Code]=@Operator_Code";
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
					sql=string.Format("update {0} set {1} where {2}",TableName,set,where);
				}
				else
				{
				    sql=string.Format("update {0} set {1} where {2}",TableName,set,where);

				}
                QueryParameterCollection parameters = new QueryParameterCollection();
                 parameters.Add("@Operator_Role_Code", pUserRoles.OperatorRoleCode);
                 parameters.Add("@Operator_Code", pUserRoles.OperatorCode);
				isSucc =  DataAccess.ExecuteNonQuery(sql,parameters)>0;
			}
			catch(Exception ex)
			{

				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "UserRolesDal", ex.Message, sql));
				throw ex;
			}
			return isSucc;
		}

        /// <summary>
        /// 删除指定的记录集
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">参数</param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool isSucc = false;
             // Same guard as SelectByCondation: a delete needs a condition and at least one
             // parameter, so this method cannot clear the whole table.
             if (String.IsNullOrEmpty(pCondation) || pCollection.Count<=0)
            {
                throw new Exception("UserRolesDal->SelectByCondation[0]->删除条件不能为空。");
           }

            string sql = String.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql=string.Format("delete from {0} where {1}",TableName,pCondation);
                }
                else
                {
                    sql=string.Format("delete from {0} where {1}", TableName, pCondation);

                }
                // True when at least one row was removed; no match gives false.
                isSucc = DataAccess.ExecuteNonQuery(sql,pCollection)>0;
            }
            catch (Exception ex)
            {

                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "UserRolesDal", ex.Message, sql));
                throw ex;
            }
            return isSucc;
        }
       /// <summary>
       /// 根据主键删除一条数据
       /// </summary>
       /// <param name="pOperatorRoleCode">主键标识</param>
       /// <returns></returns>
         public bool DeleteOneByPrimary(string pOperatorRoleCode,string pOperatorCode)
        {
           // Removes the single pair matching both codes by delegating to DeleteByCondation.
           QueryParameterCollection param = new QueryParameterCollection();
            param.Add("@Operator_Role_Code", pOperatorRoleCode);
            param.Add("@Operator_Code", pOperatorCode);
            return DeleteByCondation("Operator_Role_Code=@Operator_Role_Code AND Operator_Code=@Operator_Code", param);
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// Copies a column only when the row's table has it and the value is not DBNull, trimming
        /// the text. Absent or NULL columns leave the property at its default. SelectAll,
        /// SelectOneByPrimary and the list helpers below all convert rows through this method.
        /// </summary>
        public UserRolesModel DataRowToModel(DataRow dr)
        {
            UserRolesModel pUserRoles=new UserRolesModel();
            if (dr.Table.Columns.Contains("Operator_Role_Code") && dr["Operator_Role_Code"] != null && !Convert.IsDBNull(dr["Operator_Role_Code"]))
            {
                pUserRoles.OperatorRoleCode = dr["Operator_Role_Code"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("Operator_Code") && dr["Operator_Code"] != null && !Convert.IsDBNull(dr["Operator_Code"]))
            {
                pUserRoles.OperatorCode = dr["Operator_Code"].ToString().Trim();
            }

            return pUserRoles;

        }

        /// <summary>
        /// Lists every role pair for one operator by filtering on Operator_Code through
        /// SelectByCondation. The single parameter always satisfies the guard, even when
        /// pOperatorCode is null or empty. No match gives an empty list.
        /// </summary>
        public List<UserRolesModel> SelectAllByUserId(string pOperatorCode)
        {
            var pQueryParameterCollection = new QueryParameterCollection();
            pQueryParameterCollection.Add(new QueryParameter("@Operator_Code", pOperatorCode));


            DataTable table = SelectByCondation("Operator_Code=@Operator_Code", pQueryParameterCollection);

            var results = new List<UserRolesModel>();
            foreach(DataRow dr in table.Rows )
            {
                results.Add(this.DataRowToModel(dr));
            }


            return results;


        }

        /// <summary>
        /// 根据角色编号查询角色用户
        /// </summary>
        /// <param name="roleId">角色编号</param>
        /// <returns>角色用户</returns>
        public List<UserRolesModel> SelectAllByRoleId(string roleId)
        {
            // Same shape as SelectAllByUserId but filtered on the role column, giving every
            // operator linked to roleId.
            var pQueryParameterCollection = new QueryParameterCollection();
            pQueryParameterCollection.Add(new QueryParameter("@Operator_Role_Code", roleId));

            DataTable table = SelectByCondation("Operator_Role_Code=@Operator_Role_Code", pQueryParameterCollection);

            var results = new List<UserRolesModel>();
            foreach (DataRow dr in table.Rows)
            {
                results.Add(this.DataRowToModel(dr));
            }


            return results;
        }


        /// <summary>
        /// Joins Users to UserRoles on Operator_Code and returns a raw table with one Operator_Code
        /// column. There is one row per matching link, so an operator with three roles yields three
        /// identical rows. An operator missing from Users yields none because the join is inner.
        /// </summary>
        public DataTable SelectAllByOperatorCode(string operatorCode)
        {
            StringBuilder sqlBuilder = new StringBuilder();
            DataTable table = new DataTable();
            QueryParameterCollection param = new QueryParameterCollection();
            param.Add("@Operator_Code", operatorCode);
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sqlBuilder.Append("Select UserRoles.Operator_Code  ");
                    sqlBuilder.Append("from Users inner join UserRoles ");
                    sqlBuilder.Append(" on Users.Operator_Code=UserRoles.Operator_Code ");
                    sqlBuilder.Append("where  Users.Operator_Code=@Operator_Code");
                }
                else
                {
                    sqlBuilder.Append("Select UserRoles.Operator_Code   ");
                    sqlBuilder.Append("from Users inner join UserRoles ");
                    sqlBuilder.Append(" on Users.Operator_Code=UserRoles.Operator_Code ");
                    sqlBuilder.Append("where  Users.Operator_Code=@Operator_Code");
                }
                // Unlike the other selects, this builds its own SQL and calls DataAccess directly,
                // bypassing SelectByCondation and its guard.
                table = DataAccess.ExecuteDataset(sqlBuilder.ToString(), param).Tables[0];

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:\nSQL:{1}", "UersRolesDal", ex.Message, sqlBuilder));

                throw ex;
            }
            return table;
        }

           
        /// <summary>
        /// 保存角色用户信息
        /// </summary>
        /// <param name="userRoleModels">角色用户信息列表</param>
        /// <returns>保存结果</returns>
        public bool SaveUserRole(List<UserRolesModel> userRoleModels, string roleId)
        {
            // Replaces the member list of roleId in two steps: first every existing row for the
            // role is deleted, then each model is inserted as a pair. A role with no existing rows
            // makes the delete return false, and that value is not checked.
            try
            {
                var delParam = new QueryParameterCollection();
                delParam.Add(new QueryParameter("@Operator_Role_Code", roleId));
                // This delete is issued before DataAccess.Open and Tran.Begin, so it is not inside
                // the transaction that is committed or rolled back below.
                DeleteByCondation("Operator_Role_Code=@Operator_Role_Code", delParam);

                // A null list stops after the delete, leaving the role with no users, and still
                // returns true. An empty list reaches the loop and commits no inserts.
                if (userRoleModels == null) return true;

                // Column names are written out instead of using ColNames, and the placeholder
                // order must follow them.
                string insertSql = String.Format("insert into {0}(Operator_Role_Code,Operator_Code) values(@Operator_Role_Code,@Operator_Code) ", TableName);

                // Open must come before Tran.Begin. The finally block calls Close on every path,
                // including the null-list return above, which happens before Open.
                DataAccess.Open();
                Tran.Begin();
                foreach (var userRoleModel in userRoleModels)
                {
                    QueryParameterCollection parameters = new QueryParameterCollection();
                    // Null codes are sent as empty strings here, unlike Insert, which turns empty
                    // strings into NULL.
                    parameters.Add("@Operator_Role_Code", userRoleModel.OperatorRoleCode ?? String.Empty);
                    parameters.Add("@Operator_Code", userRoleModel.OperatorCode ?? String.Empty);
                    // The affected-row count of each insert is not checked; only an exception
                    // stops the loop.
                    DataAccess.ExecuteNonQuery(insertSql, parameters);
                }
                Tran.Commit();

                return true;

            }
            catch (Exception ex)
            {
                // Any exception from the try block ends in Tran.Rollback and a false result;
                // nothing is logged or rethrown here.
                Tran.Rollback();
                    return false;
            }
            finally
            {
                DataAccess.Close();
            }

        }


         /// <summary>
        /// 生成角色用户关系sql
        /// </summary>
        /// <param name="model">角色用户实体对象</param>
        /// <returns>sql</returns>
        public string GenerateInsertSql(UserRolesModel model)
        {
            // Builds literal SQL instead of binding parameters, so each single quote is doubled
            // first; for example, a'b becomes 'a''b' inside the statement. A null code is
            // formatted by String.Format as an empty string, giving ''. The text is only returned,
            // not executed.
            string roleCode = model.OperatorRoleCode == null ? null : model.OperatorRoleCode.Replace("'", "''");
            string operatorCode = model.OperatorCode == null ? null : model.OperatorCode.Replace("'", "''");
            //插入语句
            string sql = String.Format("insert into {0}(Operator_Role_Code,Operator_Code) values('{1}','{2}') ", TableName, roleCode, operatorCode);

            return sql;
        }


        /// <summary>
        /// 删除角色的用户关系
        /// </summary>
        /// <param name="userCode">用户编码</param>
        /// <param name="roleId">角色编号</param>
        /// <returns>操作结果</returns>
        public bool DeleteRoleUser(string userCode,string roleId)
        {
            // Deletes the one pair matching both codes, like DeleteOneByPrimary, but takes the
            // user code first and the role second.
            QueryParameterCollection param = new QueryParameterCollection();
            param.Add(new QueryParameter("@Operator_Role_Code", roleId));
            param.Add(new QueryParameter("@Operator_Code", userCode)); 

            return DeleteByCondation("Operator_Role_Code=@Operator_Role_Code and Operator_Code=@Operator_Code", param);
        }

         /// <summary>
        /// 根据roleId 删除其余与User的关系
        /// </summary>
        /// <param name="roleId"></param>
        /// <returns></returns>
        public bool DeleteByRoleId(string roleId)
        {
            // Removes every user link of the role, the same delete SaveUserRole issues first.
            // Returns false when the role had none.
            QueryParameterCollection param = new QueryParameterCollection();
            param.Add(new QueryParameter("@Operator_Role_Code", roleId));

            return DeleteByCondation("Operator_Role_Code=@Operator_Role_Code", param);
        }


        /// <summary>
        /// 根据用户Code 删除角色与此User的Code
        /// </summary>
        /// <param name="userCode"></param>
        /// <returns></returns>
        public bool DeleteRoleUserbyUersCode(string userCode)
        {
            // Removes all role links of one operator and returns false when it had none. The
            // leading space in the condition follows WHERE and does not change the query.
            QueryParameterCollection param = new QueryParameterCollection();
            param.Add(new QueryParameter("@Operator_Code", userCode)); 
            return DeleteByCondation(" Operator_Code=@Operator_Code", param);
        }

        #endregion
		
		
	}
}
