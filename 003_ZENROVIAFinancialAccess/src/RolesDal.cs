/*
 * Reads and writes rows of the Roles table and maps them to RolesModel objects. Reads go through
 * SelectByCondation, which adds a caller's WHERE fragment (optionally with ORDER BY) to a fixed
 * column list and binds the given parameters. Row-to-model conversion is done by DataRowToModel,
 * which also parses ROLE_TYPE into an integer. Insert and Update turn empty string properties into
 * null on the model before binding. Every database call goes through the inherited DataAccess
 * object, and each failure is logged with its SQL and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 数据库访问类:RolesDal
    /// </summary>
    public class RolesDal : DalBase
    {
        /// <summary>
        /// table column names
        /// </summary>
        private const string ColNames = "[Operator_Role_Code],[Operator_Role_Name],[Operator_Role_Remark],[ROLE_TYPE]";

        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "Roles";

        public RolesDal()
            : base()
        {
        }

        /// <summary> 
        /// 内部构造函数
        /// </summary>
        /// <param name="pDataaccess">数据库访问类引用</param>
        public RolesDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        /// <summary>
        /// 获取所有角色数据
        /// </summary>
        /// <returns>类型Roles的List<Roles>对象,如果表中的数据为空,则返回一个Count=0的List<Roles>对象</returns>
        public List<RolesModel> SelectAll()
        {
            // The SQL starts empty so the catch block can log whatever text existed at the time of
            // failure.
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                //生成SQL语句
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // Both database-type branches build the same text, so the database type does
                    // not change the query.
                    sql = string.Format("select {0} from {1}", RolesDal.ColNames, RolesDal.TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", RolesDal.ColNames, RolesDal.TableName);
                }
                //查询数据
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception e)
            {
                // The exception is rethrown after logging, so the mapping below only runs with a
                // table in hand.
                DalBase.Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", typeof(RolesDal).Name, e.Message, sql));
                throw e;
            }
            // When the table has no roles, the result is an empty list, not null.
            List<RolesModel> rolesList = new List<RolesModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                rolesList.Add(DataRowToModel(dr));
            }
            return rolesList;

        }

        /// <summary>
        /// Selects the by condation.
        /// </summary>
        /// <param name="pCondation">The p condation.</param>
        /// <param name="pCollection">The p collection.</param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Because of this guard, even an unfiltered read must bind a parameter; GetAllRoles
            // does this with "1=@one".
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw (new Exception("RolesDal->SelectByCondation[0]->查询条件不能为空。"));
            }
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                //生成SQL语句
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {

                    // pCondation is placed verbatim after "where"; only values in pCollection are
                    // bound as parameters.
                    sql = string.Format("select {0} from {1} where {2}", RolesDal.ColNames, RolesDal.TableName, pCondation);
                }
                else
                {

                    sql = string.Format("select {0} from {1} where {2}", RolesDal.ColNames, RolesDal.TableName, pCondation);
                }
                //查询数据
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception e)
            {
                DalBase.Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", typeof(RolesDal).Name, e.Message, sql));
                throw e;
            }
            return dt;
        }
        /// <summary>
        /// 根据主键查询
        /// </summary>
        /// <param name="pOperatorRoleCode">The p operator role code.</param>
        /// <returns></returns>
        public RolesModel SelectOneByPrimary(string pOperatorRoleCode)
        {
            QueryParameterCollection col = new QueryParameterCollection();
            col.Add("@Operator_Role_Code", pOperatorRoleCode);
            // Only the first matching row is mapped, and null is returned when none match.
            DataTable dt = this.SelectByCondation("Operator_Role_Code=@Operator_Role_Code", col);
            if (dt != null && dt.Rows.Count > 0)
            {
                return this.DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="pRoles">The p roles.</param>
        /// <returns></returns>
        public bool Insert(RolesModel pRoles)
        {
            bool ret = false;
            string sql = string.Empty;

            // The placeholder order matches ColNames column by column, so both strings must change
            // together.
            string tValues = "@Operator_Role_Code,@Operator_Role_Name,@Operator_Role_Remark,@ROLE_TYPE";
            string tColumns = RolesDal.ColNames;
            try
            {
                //生成SQL语句
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {

                    sql = string.Format("insert into {0}({1}) values({2}) ", RolesDal.TableName, tColumns, tValues);
                }
                else
                {

                    sql = string.Format("insert into {0}({1}) values({2}) ", RolesDal.TableName, tColumns, tValues);
                }
                QueryParameterCollection col = new QueryParameterCollection();
                // The caller's model is modified: empty name, code or remark strings read null
                // after this call.
                if (pRoles.OperatorRoleCode != null && pRoles.OperatorRoleCode.Length == 0)
                    pRoles.OperatorRoleCode = null;
                col.Add("@Operator_Role_Code", pRoles.OperatorRoleCode);
                if (pRoles.OperatorRoleName != null && pRoles.OperatorRoleName.Length == 0)
                    pRoles.OperatorRoleName = null;
                col.Add("@Operator_Role_Name", pRoles.OperatorRoleName);
                if (pRoles.OperatorRoleRemark != null && pRoles.OperatorRoleRemark.Length == 0)
                    pRoles.OperatorRoleRemark = null;
                col.Add("@Operator_Role_Remark", pRoles.OperatorRoleRemark);
                // RoleType is bound as is, without the empty-to-null step used for the string
                // properties.
                col.Add("@ROLE_TYPE", pRoles.RoleType);
                ret = DataAccess.ExecuteNonQuery(sql, col) > 0;
            }
            catch (Exception e)
            {
                DalBase.Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", typeof(RolesDal).Name, e.Message, sql));
                throw e;
            }
            return ret;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="pRoles">The p roles.</param>
        /// <returns></returns>
        public bool Update(RolesModel pRoles)
        {
            bool ret = false;
            string sql = string.Empty;

            // Operator_Role_Code appears only in WHERE, so Update can never change a role's code.
            string tSet = "[Operator_Role_Name]=@Operator_Role_Name,[Operator_Role_Remark]=@Operator_Role_Remark,[ROLE_TYPE]=@ROLE_TYPE";
            string tWhere = "[Operator_Role_Code]=@Operator_Role_Code";
            try
            {
                //生成SQL语句
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("update {0} set {1} where {2}", RolesDal.TableName, tSet, tWhere);
                }
                else
                {

                    sql = string.Format("update {0} set {1} where {2}", RolesDal.TableName, tSet, tWhere);
                }
                QueryParameterCollection col = new QueryParameterCollection();
                if (pRoles.OperatorRoleName != null && pRoles.OperatorRoleName.Length == 0)
                    pRoles.OperatorRoleName = null;
                col.Add("@Operator_Role_Name", pRoles.OperatorRoleName);
                if (pRoles.OperatorRoleRemark != null && pRoles.OperatorRoleRemark.Length == 0)
                    pRoles.OperatorRoleRemark = null;
                col.Add("@Operator_Role_Remark", pRoles.OperatorRoleRemark);
                col.Add("@ROLE_TYPE", pRoles.RoleType);
                col.Add("@Operator_Role_Code", pRoles.OperatorRoleCode);
                // Returns false when no role has the given code, since no row is affected.
                ret = DataAccess.ExecuteNonQuery(sql, col) > 0;
            }
            catch (Exception e)
            {
                DalBase.Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", typeof(RolesDal).Name, e.Message, sql));
                throw e;
            }
            return ret;
        }
        /// <summary>
        /// 根据条件删除数据，strWhere中包含完整的where子句。
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">查询参数</param>
        /// <returns>修改的记录数</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool ret = false;
            // Same guard as SelectByCondation, so a DELETE is only built with a non-empty
            // condition and at least one parameter.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw (new Exception("RolesDal->SelectByCondation[0]->删除条件不能为空。"));
            }
            string sql = string.Empty;
            try
            {
                //生成SQL语句
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("delete from {0} where {1}", RolesDal.TableName, pCondation);
                }
                else
                {

                    sql = string.Format("delete from {0} where {1}", RolesDal.TableName, pCondation);
                }
                // Returns true when any row was removed; a condition matching several roles
                // deletes them all.
                ret = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception e)
            {
                DalBase.Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", typeof(RolesDal).Name, e.Message, sql));
                throw e;
            }
            return ret;
        }

        /// <summary>
        /// 根据主键删除一条记录
        /// </summary>
        /// <param name="pOperatorRoleCode">The p operator role code.</param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pOperatorRoleCode)
        {
            QueryParameterCollection col = new QueryParameterCollection();
            col.Add("@Operator_Role_Code", pOperatorRoleCode);
            return DeleteByCondation("Operator_Role_Code=@Operator_Role_Code", col);
        }
        /// <summary>
        /// 通过DataRow生成一个类的实例
        /// </summary>
        /// <param name="dr">The row.</param>
        /// <returns></returns>
        public RolesModel DataRowToModel(DataRow dr)
        {
            RolesModel model = new RolesModel();
            // Each property is set only when the column exists in the row's table and is not null;
            // otherwise the model's default stays.
            if (dr.Table.Columns.Contains("Operator_Role_Code") && dr["Operator_Role_Code"] != null && !Convert.IsDBNull(dr["Operator_Role_Code"]))
            {
                model.OperatorRoleCode = dr["Operator_Role_Code"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("Operator_Role_Name") && dr["Operator_Role_Name"] != null && !Convert.IsDBNull(dr["Operator_Role_Name"]))
            {
                model.OperatorRoleName = dr["Operator_Role_Name"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("Operator_Role_Remark") && dr["Operator_Role_Remark"] != null && !Convert.IsDBNull(dr["Operator_Role_Remark"]))
            {
                model.OperatorRoleRemark = dr["Operator_Role_Remark"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ROLE_TYPE") && dr["ROLE_TYPE"] != null && !Convert.IsDBNull(dr["ROLE_TYPE"]))
            {
                // The ROLE_TYPE text is trimmed and parsed. For example, "2" sets RoleType to 2,
                // while an empty or non-numeric value leaves RoleType at the model's default with
                // no error.
                string roleType = dr["ROLE_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(roleType))
                {
                    int roleTypeInt;
                    if (int.TryParse(roleType, out roleTypeInt))
                    {
                        model.RoleType = roleTypeInt;
                    }
                }
            }
            return model;
        }

        /// <summary>
        /// Gets all roles.
        /// </summary>
        /// <returns></returns>
        public List<RolesModel> GetAllRoles()
        {
            // The list is created before the query, so this method returns an empty list rather
            // than null when no roles exist.
            List<RolesModel> rolesModel = new List<RolesModel>();
            QueryParameterCollection col = new QueryParameterCollection();
            // The bound @one is 1, so "1=@one" is true for every row. It exists only to meet
            // SelectByCondation's non-empty parameter rule, and the call returns all roles ordered
            // by Operator_Role_Code.
            col.Add(new QueryParameter("@one", 1));
            DataTable dt = SelectByCondation(" 1=@one order by Operator_Role_Code ", col);
            TableToModel(rolesModel, dt);
            return rolesModel;
        }

        /// <summary>
        /// 依据角色类型获取所有角色
        /// </summary>
        /// <param name="pRoleType"></param>
        /// <returns></returns>
        public List<RolesModel> GetAllRolesByRoleType(string pRoleType) 
        {
            List<RolesModel> rolesModel = new List<RolesModel>();
            QueryParameterCollection col = new QueryParameterCollection();
            // Filters on the exact ROLE_TYPE value passed in and orders by code. When nothing
            // matches, the result is an empty list.
            col.Add(new QueryParameter("@ROLE_TYPE", pRoleType));
            DataTable dt = SelectByCondation(" ROLE_TYPE=@ROLE_TYPE order by Operator_Role_Code ", col);
            TableToModel(rolesModel, dt);
            return rolesModel;
        }

        /// <summary>
        /// 将datatable转换为List
        /// </summary>
        /// <param name="rolesModel">The roles model.</param>
        /// <param name="dt">The dt.</param>
        private void TableToModel(List<RolesModel> rolesModel, DataTable dt)
        {
            // Appends to the list supplied by the caller and leaves it untouched when the table is
            // null or empty.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    rolesModel.Add(this.DataRowToModel(dr));
                }
            }
        }
        /// <summary>
        /// 根据角色名称查询
        /// </summary>
        /// <param name="pOperatorRoleName">The p operator role name.</param>
        /// <returns></returns>
        public RolesModel SelectOneByRoleName(string pOperatorRoleName)
        {
            QueryParameterCollection col = new QueryParameterCollection();
            col.Add("@Operator_Role_Name", pOperatorRoleName);
            // Only the first match is mapped. The query has no ORDER BY, so when names repeat,
            // which row comes first is left to the database.
            DataTable dt = this.SelectByCondation("Operator_Role_Name=@Operator_Role_Name", col);
            if (dt != null && dt.Rows.Count > 0)
            {
                return this.DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }
    }
}
