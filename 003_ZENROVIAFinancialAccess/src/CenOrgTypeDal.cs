/*
 * Maps rows of the CEN_ORG_TYPE table to CenOrgTypeModel objects and back, using the DataAccess,
 * PersistenceProperty and Log members inherited from DalBase. Reads go through SelectAll, which
 * turns every row into a model with DataRowToModel, or through SelectByCondation, which returns
 * the raw DataTable for a where clause written by the caller. Insert and Update build a fixed
 * parameterized statement from the model's four string properties. DeleteByCondation removes rows
 * matched by a where clause written by the caller. Each method logs the failing SQL text with the
 * exception message and then rethrows, so callers still see the error.
 */
using System; 
using System.Data;
using System.Collections.Generic; 
using System.Data.SqlClient;
using ZENROVIA.Financial.Model; 
using ZENROVIA.Financial.DBUtility; 
 
 namespace ZENROVIA.Financial.Access
 { 
     /// <summary>
     /// CenOrgType数据层
     /// </summary> 
     public class CenOrgTypeDal : DalBase
     { 
         #region 声明常量
         /// <summary>
         /// 字段集
         /// </summary>		
         private const string ColNames = "[ID],[CEN_ORG_NAME],[CEN_ORG_TYPE],[ORG_CODE]";

         /// <summary>
         /// 表名
         /// </summary>		
         private const string TableName = "CEN_ORG_TYPE";  
         #endregion 
         
         #region 构造函数
         /// <summary>
         /// CenOrgType构造方法
         /// </summary>
         public CenOrgTypeDal()
         { 
         }
         
         /// <summary>
         /// CenOrgType构造方法
         /// </summary>
         public CenOrgTypeDal(IDataAccess pDataaccess) :
            base(pDataaccess)
         { 
         }
         #endregion 
            
         #region 查询方法
         /// <summary>
         /// 查询全部
         /// </summary> 
         /// <returns>List对象</returns>   
         public List<CenOrgTypeModel> SelectAll()
         {
             string cmdText = string.Empty;
             DataTable dt = null;
            
             try
             {
                 // Both branches build the same statement, so the database type does not change
                 // the SQL here.
                 if(PersistenceProperty.DatabaseType==DatabaseType.SqlServer)
                 {
                     cmdText = string.Format("select {0} from {1}", CenOrgTypeDal.ColNames, CenOrgTypeDal.TableName);
                 }
                 else
                 {
                     cmdText = string.Format("select {0} from {1}", CenOrgTypeDal.ColNames, CenOrgTypeDal.TableName);
                 }
               
                  // Only the first table of the returned DataSet is read, and since the statement
                  // has no where clause it holds every row of the table.
                  dt = DataAccess.ExecuteDataset(cmdText).Tables[0];
             }
             catch (Exception ex)
             {
                 Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "CenOrgTypeDal", ex.Message, cmdText));
                 throw ex;
             }
            
             // The list is sized to the row count up front, and an empty table gives an empty list
             // rather than null.
             List<CenOrgTypeModel> list = new List<CenOrgTypeModel>(dt.Rows.Count);
             foreach (DataRow dr in dt.Rows)
             {
                 // Mapping runs outside the try block, so an exception thrown by DataRowToModel is
                 // not logged with the SQL text.
                 list.Add(DataRowToModel(dr)); 
             }
             return list;
         }

        
        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <param name="pCondation">查询条件，参数形针以"@"开头，例:"a.MC=@MC"</param>
        /// <param name="pCollection">参数对象集</param>
        /// <returns>DataTable</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // The guard rejects a null or empty condition and an empty parameter collection, so an
            // unfiltered select cannot run through this method; pCollection itself must not be
            // null, because its Count is read here.
            if (pCondation == null || System.String.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("CenOrgTypeDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string cmdText = string.Empty;
            DataTable dt = null;
            try
            {
                if(PersistenceProperty.DatabaseType==DatabaseType.SqlServer)
                {
                    // pCondation is inserted verbatim after where, so any values it compares
                    // against are written as @-named placeholders filled from pCollection, e.g.
                    // "[ORG_CODE]=@ORG_CODE" together with an @ORG_CODE entry.
                    cmdText = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                   cmdText = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                
               // Unlike SelectAll, the rows come back as a DataTable without conversion to models;
               // callers can pass each row to DataRowToModel themselves.
               dt = DataAccess.ExecuteDataset(cmdText, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "CenOrgTypeDal", ex.Message, cmdText));
                throw ex;
            }
            return dt;
        }
        #endregion 

        #region 插入方法 

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="pCenOrgType">实体</param>
        /// <returns>bool</returns>
        public bool Insert(CenOrgTypeModel pCenOrgType)
        {
            bool bl = false; 
            string cmdText = string.Empty;
            // The placeholders follow the same order as ColNames, so each value lands in the
            // column at the same position.
            string partSql ="@ID,@CEN_ORG_NAME,@CEN_ORG_TYPE,@ORG_CODE";
            string colArray = CenOrgTypeDal.ColNames;
            try
            {
              if(PersistenceProperty.DatabaseType==DatabaseType.SqlServer)
              {
                   cmdText = string.Format("insert into {0}({1}) values({2}) ",CenOrgTypeDal.TableName,colArray,partSql);
              }
              else
              {
                   cmdText = string.Format("insert into {0}({1}) values({2}) ",CenOrgTypeDal.TableName,colArray,partSql);
              }
              
              QueryParameterCollection pCollection= new QueryParameterCollection();
                   // Empty strings are turned into null before binding, and the change is written
                   // back into the passed model, so the caller sees null afterwards in place of an
                   // empty string; for example an OrgCode of "" ends up null in both the model and
                   // the inserted row.
                   if (pCenOrgType.Id != null&&pCenOrgType.Id.Length==0) pCenOrgType.Id = null;
    pCollection.Add("@ID",pCenOrgType.Id);

                   if (pCenOrgType.CenOrgName != null&&pCenOrgType.CenOrgName.Length==0) pCenOrgType.CenOrgName = null;
    pCollection.Add("@CEN_ORG_NAME",pCenOrgType.CenOrgName);

                   if (pCenOrgType.CenOrgType != null&&pCenOrgType.CenOrgType.Length==0) pCenOrgType.CenOrgType = null;
    pCollection.Add("@CEN_ORG_TYPE",pCenOrgType.CenOrgType);

                   if (pCenOrgType.OrgCode != null&&pCenOrgType.OrgCode.Length==0) pCenOrgType.OrgCode = null;
    pCollection.Add("@ORG_CODE",pCenOrgType.OrgCode);

                // Returns true when at least one row was inserted; the ID is taken from the model
                // and is not generated here.
                bl = DataAccess.ExecuteNonQuery(cmdText, pCollection)>0?true:false;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "CenOrgTypeDal", ex.Message, cmdText));
                throw ex;
            }
            return bl;
        }

        #endregion 

        #region 修改方法 

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="pCenOrgType">实体</param>
        /// <returns>bool</returns>
        public bool Update(CenOrgTypeModel pCenOrgType)
        {
            bool bl = false; 
            string cmdText = string.Empty;            
            // Every column is set, including ID, which is assigned its own value because the same
            // @ID parameter also drives the where clause.
            string partSql ="[ID]=@ID,[CEN_ORG_NAME]=@CEN_ORG_NAME,[CEN_ORG_TYPE]=@CEN_ORG_TYPE,[ORG_CODE]=@ORG_CODE";
            string whereStr ="[ID]=@ID";
            try
            {
              if(PersistenceProperty.DatabaseType==DatabaseType.SqlServer)
              {
                   cmdText = string.Format("update {0} set {1} where {2}",CenOrgTypeDal.TableName,partSql,whereStr);
              }
              else
              {
                   cmdText = string.Format("update {0} set {1} where {2}",CenOrgTypeDal.TableName,partSql,whereStr);
              }
              
              QueryParameterCollection pCollection= new QueryParameterCollection();
                   // The same empty-to-null normalization as in Insert, which also changes the
                   // caller's model.
                   if (pCenOrgType.Id != null&&pCenOrgType.Id.Length==0) pCenOrgType.Id = null;
    pCollection.Add("@ID",pCenOrgType.Id);

                   if (pCenOrgType.CenOrgName != null&&pCenOrgType.CenOrgName.Length==0) pCenOrgType.CenOrgName = null;
    pCollection.Add("@CEN_ORG_NAME",pCenOrgType.CenOrgName);

                   if (pCenOrgType.CenOrgType != null&&pCenOrgType.CenOrgType.Length==0) pCenOrgType.CenOrgType = null;
    pCollection.Add("@CEN_ORG_TYPE",pCenOrgType.CenOrgType);

                   if (pCenOrgType.OrgCode != null&&pCenOrgType.OrgCode.Length==0) pCenOrgType.OrgCode = null;
    pCollection.Add("@ORG_CODE",pCenOrgType.OrgCode);

                // Returns false when no row matched [ID]=@ID, since the where clause filters only
                // on ID.
                bl = DataAccess.ExecuteNonQuery(cmdText, pCollection) > 0 ? true : false;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "CenOrgTypeDal", ex.Message, cmdText));
                throw ex;
            }
            return bl;
        }
        #endregion 

        #region 删除方法 

        /// <summary>
        /// 根据条件删除
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">参数集</param>
        /// <returns>bool</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool bl = false;          
            // Count <= 0 here rejects the same case as Count == 0 in SelectByCondation, so this
            // method cannot delete the whole table without a condition.
            if (pCondation == null ||System.String.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("CenOrgTypeDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string cmdText = string.Empty;
            try
            {
              if(PersistenceProperty.DatabaseType==DatabaseType.SqlServer)
              {
                 // As in SelectByCondation, the clause is placed verbatim after where, and its
                 // values are bound from pCollection.
                 cmdText = string.Format("delete from {0} where {1}", TableName, pCondation);    
              }
              else
              {
                 cmdText = string.Format("delete from {0} where {1}", TableName, pCondation);  
              }
              
              // True when at least one row was deleted; a condition that matches nothing returns
              // false without an error.
              bl = DataAccess.ExecuteNonQuery(cmdText, pCollection) > 0 ? true : false;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "CenOrgTypeDal", ex.Message, cmdText));
                throw ex;
            }
            return bl;
        }

        #endregion

        #region 把查询结果转化为实体方法
        /// <summary>
        /// 把查询结果转化为实体
        /// </summary>
        /// <param name="dr">DataRow</param>
        /// <returns>实体</returns>
        public CenOrgTypeModel DataRowToModel(DataRow dr)
        {
              CenOrgTypeModel model = new CenOrgTypeModel();
                   // Each column is copied only when it exists in the row's table and is not
                   // DBNull, so a select with fewer columns still maps and the missing properties
                   // keep their defaults; copied values are trimmed of surrounding whitespace.
                   if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
                   {
                       model.Id = dr["ID"].ToString().Trim();
                   }

                   if (dr.Table.Columns.Contains("CEN_ORG_NAME") && dr["CEN_ORG_NAME"] != null && !Convert.IsDBNull(dr["CEN_ORG_NAME"]))
                   {
                       model.CenOrgName = dr["CEN_ORG_NAME"].ToString().Trim();
                   }

                   // TableName holds the same text as the CEN_ORG_TYPE column name, so this check
                   // reads that column into CenOrgType.
                   if (dr.Table.Columns.Contains(TableName) && dr[TableName] != null && !Convert.IsDBNull(dr[TableName]))
                   {
                       model.CenOrgType = dr[TableName].ToString().Trim();
                   }

                   if (dr.Table.Columns.Contains("ORG_CODE") && dr["ORG_CODE"] != null && !Convert.IsDBNull(dr["ORG_CODE"]))
                   {
                       model.OrgCode = dr["ORG_CODE"].ToString().Trim();
                   }

            // A row whose table has none of the four columns yields a model with every property
            // left at its default.
            return model;
        }
        #endregion
    } 
 } 
