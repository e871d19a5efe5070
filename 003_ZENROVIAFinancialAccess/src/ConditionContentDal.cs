/*
 * Reads, inserts, updates and deletes rows of the two-column CONDITION_CONTENT table through the
 * DataAccess object inherited from DalBase. The primary-key helpers build a one-parameter
 * collection and delegate to SelectByCondation or DeleteByCondation. Those two splice a
 * caller-supplied WHERE fragment into the SQL text and pass the values separately as named
 * parameters. Query results come back as a DataTable, and DataRowToModel turns each row into a
 * ConditionContentModel. The select, insert, update and delete methods log the exception message
 * with the SQL text before rethrowing.
 */
using System;
using System.Linq;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System.Data;
using System.Windows.Forms;
using ZENROVIA.Comm;




namespace ZENROVIA.Financial.Access
{
    ///<summary>
    ///数据表ConditionContent的数据方法。
    ///</summary>
    public  class ConditionContentDal : DalBase
    {

        #region 变量声明
        /// <summary>
        /// Column list shared by the select and insert statements; the parameter list in Insert
        /// must keep the same order as these names.
        /// </summary>
        private const string ColNames = "CONDITION_CONTENT_ID,CON_COM_ID";

        private const string TableName = "CONDITION_CONTENT";


        #endregion

        #region 构造函数
        public ConditionContentDal()
        {

        }

        public ConditionContentDal(IDataAccess pDataaccess) : base(pDataaccess)
        {
            
        }

        #endregion

        #region 数据方法



        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ConditionContentDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string sql = string.Empty;
            try
            {
                // Both database types get the same statement text.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else 
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }



                // Only the first table of the returned DataSet is used.
                return DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ConditionContentDal", ex.Message, sql));
                throw ex;
            }
        }


        /// <summary>
        /// Looks up one row by its id and returns null when nothing matches; if several rows match,
        /// the first one is returned.
        /// </summary>
        public ConditionContentModel SelectOneByPrimary(string  pConditionContentId)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            QueryParameter param;


            param = new QueryParameter("@CONDITION_CONTENT_ID", pConditionContentId);
            pCollection.Add(param);

            DataTable dt = SelectByCondation("CONDITION_CONTENT_ID=@CONDITION_CONTENT_ID", pCollection) ;
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }

            return null;
        }


        /// <summary>
        /// Writes both model fields as a new row and returns true when the database reports at
        /// least one row affected.
        /// </summary>
        public bool Insert(ConditionContentModel pConditionContent)
        {
            bool ret = false;
            string paramList = "@CONDITION_CONTENT_ID,@CON_COM_ID";
            string cols = ColNames;
            string sql = string.Empty;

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
                QueryParameter param = null;
                param = new QueryParameter("@CONDITION_CONTENT_ID", pConditionContent.ConditionContentId);
                pCollection.Add(param);
                param = new QueryParameter("@CON_COM_ID", pConditionContent.ConComId);
                pCollection.Add(param);
                ret = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;


            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ConditionContentDal", ex.Message, sql));
                throw ex;

            }
       
            return ret;

        }


        /// <summary>
        /// Sets CON_COM_ID on the row whose CONDITION_CONTENT_ID matches the model; returns false
        /// when no row has that id, since zero rows are affected.
        /// </summary>
        public bool Update(ConditionContentModel  pConditionContent)
        {
            bool ret = false;

            string setPara = "CON_COM_ID=@CON_COM_ID";
            string where = "CONDITION_CONTENT_ID=@CONDITION_CONTENT_ID";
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
                QueryParameter param = null;
                param = new QueryParameter("@CON_COM_ID", pConditionContent.ConComId);
                pCollection.Add(param);
                param = new QueryParameter("@CONDITION_CONTENT_ID", pConditionContent.ConditionContentId);
                pCollection.Add(param);
                ret = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
               
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ConditionContentDal", ex.Message, sql));
                throw ex;

            }
       
            return ret;

        }



        /// <summary>
        /// Deletes the rows matching the WHERE fragment and returns true when at least one was
        /// removed. An empty condition or empty parameter collection throws before any SQL is
        /// built, as in SelectByCondation.
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool ret = false;
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ConditionContentDal->SelectByCondation[0]->删除条件不能为空。");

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
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ConditionContentDal", ex.Message, sql));
                throw ex;
            }
       
            return ret;

        }


        /// <summary>
        /// Deletes the row with the given id through DeleteByCondation; returns false when no row
        /// had that id.
        /// </summary>
        public bool DeleteOneByPrimary(string pConditionContentId)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            QueryParameter param;


            param = new QueryParameter("@CONDITION_CONTENT_ID", pConditionContentId);
            pCollection.Add(param);

            return DeleteByCondation("CONDITION_CONTENT_ID=@CONDITION_CONTENT_ID", pCollection); 
        }



        /// <summary>
        /// Copies a column into the model only when the row's table has that column and its value
        /// is not DBNull, so a narrower select leaves the other fields at the model's defaults.
        /// Values go through ToString and Trim, so "A1  " is stored as "A1".
        /// </summary>
        public ConditionContentModel DataRowToModel(DataRow dr)
        {
            ConditionContentModel model = new ConditionContentModel();


            if (dr.Table.Columns.Contains("CONDITION_CONTENT_ID") && dr["CONDITION_CONTENT_ID"] != null && !Convert.IsDBNull(dr["CONDITION_CONTENT_ID"]))
            {
                model.ConditionContentId = dr["CONDITION_CONTENT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CON_COM_ID") && dr["CON_COM_ID"] != null && !Convert.IsDBNull(dr["CON_COM_ID"]))
            {
                model.ConComId = dr["CON_COM_ID"].ToString().Trim();
            }



            return model;
        }




        #endregion

    }
}
