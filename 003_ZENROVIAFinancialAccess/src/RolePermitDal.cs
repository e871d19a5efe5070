/*
 * Reads and writes the RolePermit table, whose rows hold a permission value for a module id and
 * operator role code pair, through the DataAccess object from DalBase. The generic helpers
 * SelectByCondation and DeleteByCondation take a WHERE fragment plus named parameters, and the
 * role and primary-key methods build those parameters and delegate to them. DataRowToModel turns
 * result rows into RolePermitModel objects. SaveRolePermit replaces a role's whole permission set
 * inside one transaction. It opens the connection, begins the transaction, deletes the role's rows
 * and inserts the new list, then commits or rolls back before closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System.Data;

namespace ZENROVIA.Financial.Access
{
    ///<summary>
    ///数据表RolePermit的数据方法。
    ///</summary>
    public class RolePermitDal : DalBase
    {

        #region 变量声明
        /// <summary>
        /// Column list shared by the select and insert statements; the square brackets are SQL
        /// Server identifier quoting and are sent for either database type.
        /// </summary>
        private const string ColNames = "[Module_Id],[Operator_Role_Code],[Operator_Per]";

        private const string TableName = "RolePermit";


        #endregion
        /// <summary>
        /// Returns the role's permissions sorted by Module_Id; the ORDER BY clause rides along
        /// inside the WHERE fragment. Returns null, not an empty list, when the role has no rows,
        /// so callers must check for null.
        /// </summary>
        public List<RolePermitModel> SelectByRole(string role_Code)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add(new QueryParameter("@Operator_Role_Code", role_Code));
            DataTable dt = SelectByCondation("Operator_Role_Code=@Operator_Role_Code order by Module_Id", pCollection);
            if (dt != null && dt.Rows.Count > 0)
            {
                List<RolePermitModel> rolePerList = new List<RolePermitModel>();
                foreach (DataRow dr in dt.Rows)
                {
                    rolePerList.Add(DataRowToModel(dr));
                } 
                return rolePerList ;
            
            }
            return null;

        }


        /// <summary>
        /// Deletes every row for the role; returns false when the role had none.
        /// </summary>
        public bool DeleteByRoleCode(string pRoleCode)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add(new QueryParameter("@Operator_Role_Code", pRoleCode));
            return DeleteByCondation("Operator_Role_Code=@Operator_Role_Code", pCollection);
        }

        /// <summary>
        /// Replaces the role's permissions so that the delete and all inserts commit together or
        /// not at all. Example: with three models where the second Insert returns false, the first
        /// iteration inserts, the second sets ret to false, and the third breaks. The rollback then
        /// also undoes the earlier delete, leaving the old permissions in place. Any exception,
        /// including one rethrown by Insert or DeleteByRoleCode after logging, is caught, rolled
        /// back and reported only as false.
        /// </summary>
        public bool SaveRolePermit( List<RolePermitModel> rolePerList,string pRoleCode)
        {

            bool ret = true;

            try
            {
                // The connection is opened before the transaction begins and closed in finally, so
                // the early return for a null list still closes it.
                DataAccess.Open();
                Tran.Begin();
                // The delete's return value is not checked; a role with no stored rows yields
                // false here and the save continues.
                DeleteByRoleCode(pRoleCode);
                // A null list means the role keeps no permissions. The method commits the
                // delete and returns true.
                if (rolePerList == null)
                {
                    Tran.Commit();
                    return true;
                }
                // An empty list inserts nothing and commits the delete, the same outcome as a null
                // list.
                foreach (RolePermitModel rolePer in rolePerList)
                {
                    // Once an insert fails, the next element breaks the loop instead of trying the
                    // rest.
                    if (ret)
                    {
                        ret = Insert(rolePer);
                    }
                    else
                    {
                        break;
                    }
                }
                if(ret)
                {
                    Tran.Commit();

                }
                else
                {
                    Tran.Rollback();

                }
                 
            }
            catch
            {
                // Handles exceptions thrown after the transaction began; the rollback reverts the
                // delete as well as any inserts already made.
                ret = false;
                Tran.Rollback();
            }
            finally
            {
                DataAccess.Close();
            }
                return  ret;

        }

        #region 构造函数
        public RolePermitDal()
        {

        }

        public RolePermitDal(IDataAccess pDataaccess) : base(pDataaccess)
        {
            
        }

        #endregion

        #region 数据方法

        /// <summary>
        /// Loads every row with no filter; an empty table yields an empty list rather than null,
        /// unlike SelectByRole.
        /// </summary>
        public List<RolePermitModel> SelectAll()
        {
                    
            string sql = string.Empty;
        DataTable dtModel=null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else 
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
              dtModel=   DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "RolePermitDal", ex.Message, sql));
                throw ex;
            }

            // Capacity is set to the row count so the list does not grow while it is filled.
            List<RolePermitModel> list = new List<RolePermitModel>(dtModel.Rows.Count);
            
            foreach (DataRow dr in dtModel.Rows)
            {
                list.Add(DataRowToModel(dr));
            }

            return list;
        }

        /// <summary>
        /// pCondation is spliced into the SQL text and must name its values through parameters in
        /// pCollection. An empty condition or empty collection is refused, so an unfiltered select
        /// never runs; a null collection throws at the Count check.
        /// </summary>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("RolePermitDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string sql = string.Empty;
            DataTable dtModel =null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else 
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }




                // Only the first table of the returned DataSet is kept.
                dtModel = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "RolePermitDal", ex.Message, sql));
                throw ex;
            }
            return dtModel;
        }


        /// <summary>
        /// Looks up the row for one module and role pair, the same pair Update and
        /// DeleteOneByPrimary match on; returns null when no row matches.
        /// </summary>
        public RolePermitModel SelectOneByPrimary(string pModuleId, string pOperatorRoleCode)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@Module_Id", pModuleId);
            pCollection.Add("@Operator_Role_Code", pOperatorRoleCode);

            DataTable dt = SelectByCondation("Module_Id=@Module_Id AND Operator_Role_Code=@Operator_Role_Code", pCollection) ;
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }

            return null;
        }


        /// <summary>
        /// Inserts one row and returns true when at least one row is affected.
        /// </summary>
        public bool Insert(RolePermitModel pRolePermit)
        {
            bool ret = false;

            string paramList;
            string cols = ColNames;
            string sql = string.Empty;

            paramList = "@Module_Id,@Operator_Role_Code,@Operator_Per";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, cols, paramList);
                }
                else 
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, cols, paramList);
                }

                QueryParameterCollection pCollection = new QueryParameterCollection();
                // Empty ModuleId and OperatorRoleCode strings are turned into null before binding,
                // and the change is written back to the caller's model, so after the call an empty
                // field reads as null.
                if (pRolePermit.ModuleId != null && pRolePermit.ModuleId.Length == 0)
                {
                    pRolePermit.ModuleId = null;                   
                }
                pCollection.Add("@Module_Id", pRolePermit.ModuleId);
               if (pRolePermit.OperatorRoleCode != null && pRolePermit.OperatorRoleCode.Length == 0)
                {
                    pRolePermit.OperatorRoleCode = null;                   
                }
                pCollection.Add("@Operator_Role_Code", pRolePermit.OperatorRoleCode);
                // OperatorPer is bound as it is, without the empty-to-null conversion.
                pCollection.Add("@Operator_Per", pRolePermit.OperatorPer);
                ret = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "RolePermitDal", ex.Message, sql));
                throw ex;
            }
       
            return ret;

        }


        /// <summary>
        /// Changes only Operator_Per on the row matching the module and role pair; returns false
        /// when no row matches.
        /// </summary>
        public bool Update(RolePermitModel pRolePermit)
        {
            bool ret = false;

            string setPara = "[Operator_Per]=@Operator_Per";
            string where = "[Module_Id]=@Module_Id and [Operator_Role_Code]=@Operator_Role_Code";
            string sql = string.Empty;
          
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, setPara, where );
                }
                else 
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, setPara, where);
                }

                QueryParameterCollection pCollection = new QueryParameterCollection();
                pCollection.Add("@Operator_Per", pRolePermit.OperatorPer);
                pCollection.Add("@Module_Id", pRolePermit.ModuleId);
                pCollection.Add("@Operator_Role_Code", pRolePermit.OperatorRoleCode);
                ret = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "RolePermitDal", ex.Message, sql));
                throw ex;

            }
       
            return ret;

        }



        /// <summary>
        /// Deletes the rows matching pCondation and returns true when at least one was removed. An
        /// empty condition or empty parameter collection throws before any SQL is built, and a null
        /// collection throws at the Count check.
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool ret = false;
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("RolePermitDal->SelectByCondation[0]->删除条件不能为空。");

            }
            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else 
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                ret = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "RolePermitDal", ex.Message, sql));
                throw ex;
            }
       
            return ret;

        }


        /// <summary>
        /// Deletes a single module and role pair through DeleteByCondation; returns false when the
        /// pair was not stored.
        /// </summary>
        public bool DeleteOneByPrimary(string pModuleId, string pOperatorRoleCode)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@Module_Id", pModuleId);
            pCollection.Add("@Operator_Role_Code", pOperatorRoleCode);

            return DeleteByCondation("Module_Id=@Module_Id AND Operator_Role_Code=@Operator_Role_Code", pCollection); 
        }



        /// <summary>
        /// Fills only the fields whose columns exist in the row's table and hold a non-DBNull
        /// value, so a partial select leaves the rest at the model's defaults; string values are
        /// trimmed.
        /// </summary>
        public RolePermitModel DataRowToModel(DataRow dr)
        {
            RolePermitModel model = new RolePermitModel();


            if (dr.Table.Columns.Contains("Module_Id") && dr["Module_Id"] != null && !Convert.IsDBNull(dr["Module_Id"]))
            {
                model.ModuleId = dr["Module_Id"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("Operator_Role_Code") && dr["Operator_Role_Code"] != null && !Convert.IsDBNull(dr["Operator_Role_Code"]))
            {
                model.OperatorRoleCode = dr["Operator_Role_Code"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("Operator_Per") && dr["Operator_Per"] != null && !Convert.IsDBNull(dr["Operator_Per"]))
            {
                // Operator_Per is read as text and then parsed, so the same steps handle a numeric
                // or a character column. For example, " 7 " trims to "7" and yields 7, while an
                // empty or non-numeric value such as "x" leaves OperatorPer unset.
                string _Operator_Per = dr["Operator_Per"].ToString().Trim();
                if (!string.IsNullOrEmpty(_Operator_Per))
                {
                    int _valOperator_Per;
                    if (int.TryParse(_Operator_Per, out _valOperator_Per))
                    {
                        model.OperatorPer = _valOperator_Per;
                    }
                
                }
            }



            return model;
        }




        #endregion

    }
}
