/*
 * Reads and writes rows of the BC_GOODS_CLS_RELA_BRAND table, whose four string columns are keyed
 * by RELA_ID, and turns each returned DataRow into a BcGoodsClsRelaBrandModel through
 * DataRowToModel. Every statement runs through the DataAccess member. On failure, the error
 * message and the SQL text are logged and the exception is rethrown. Selecting or deleting by
 * primary key builds a @RELA_ID parameter and hands off to SelectByCondation or DeleteByCondation,
 * so the guards in those methods apply to both paths. Insert and Update change empty-string fields
 * to null before binding them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    #region BcGoodsClsRelaBrandDal
    /// <summary>
    /// BcGoodsClsRelaBrandDal数据库访问层
    /// </summary>
    public class BcGoodsClsRelaBrandDal : DalBaseComm
    {
        #region Constructor
        /// <summary>
        /// The parameterless constructor leaves DataAccess to whatever DalBaseComm's own
        /// parameterless constructor sets up; the other overload passes the given IDataAccess to
        /// the base.
        /// </summary>
        public BcGoodsClsRelaBrandDal()
        { } 
        public BcGoodsClsRelaBrandDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { }
        #endregion
        #region ColumnNames and TableName
        
        /// <summary>
        /// SelectAll, SelectByCondation and Insert share this column list. Insert's VALUES list
        /// pairs values with these columns by position, so its parameter order must follow this
        /// order.
        /// </summary>
        private const string ColNames = "[RELA_ID],[PUR_ITEM_CODE],[VERSION],[BRAND_ID]";
        private const string TableName = "BC_GOODS_CLS_RELA_BRAND";

        #endregion
        #region 公共接口
        /// <summary>
        /// 表查询
        /// </summary>
        public List<BcGoodsClsRelaBrandModel> SelectAll()
        {
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches build the same text, so the statement does not change with the
                // configured database type.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                { sql = string.Format("select {0} from {1}", ColNames, TableName); }
                else { sql = string.Format("select {0} from {1}", ColNames, TableName); }
                // Only the first table of the returned DataSet is read.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "BcGoodsClsRelaBrandDal", ex.Message, sql));
                // Because the exception is logged and rethrown, execution never reaches the loop
                // below with dt still null.
                throw ex;
            }
            // The list is sized to the row count up front; an empty table gives an empty list, not
            // null.
            List<BcGoodsClsRelaBrandModel> modellist = new List<BcGoodsClsRelaBrandModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                  modellist.Add(DataRowToModel(dr));
            }
            return modellist;
        }
        /// <summary>
        /// 条件查询
        /// </summary>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // The method needs both WHERE text and at least one parameter. For example, "1=1" with
            // an empty collection throws here. A null collection fails on the Count access before
            // any SQL is built.
            if (string.IsNullOrEmpty(pCondation)||pCollection.Count==0)
            {
                throw new Exception(string.Format("BcGoodsClsRelaBrandDal->SelectByCondation[0]->查询条件不能为空。"));
            }
            string sql = string.Empty;
            DataTable modeltable = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                { sql = string.Format("select {0} from {1} where {2}", ColNames, TableName,pCondation); }
                else { sql = string.Format("select {0} from {1} where {2}", ColNames, TableName,pCondation); }
                // pCondation goes in verbatim after WHERE. Values must therefore come from
                // pCollection, matched by name, for example @RELA_ID.
                modeltable = DataAccess.ExecuteDataset(sql,pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "BcGoodsClsRelaBrandDal", ex.Message, sql));
                throw ex;
            }
            return modeltable;
        }
        
        /// <summary>
        /// 按照主键查询
        /// </summary>
        public BcGoodsClsRelaBrandModel SelectOneByPrimary(string pRelaId)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@RELA_ID", pRelaId);
            // If several rows share the key, only the first row returned becomes the model. No
            // match gives null, not an exception.
            DataTable dt = SelectByCondation("RELA_ID=@RELA_ID",pCollection);
            if(dt!=null&&dt.Rows.Count>0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }

        
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="pBcGoodsClsRelaBrand">BcGoodsClsRelaBrand的实体</param>
        public bool Insert(BcGoodsClsRelaBrandModel pBcGoodsClsRelaBrand)
        {
            bool bResult = false;
            string sql = string.Empty;
            string param = "@RELA_ID,@PUR_ITEM_CODE,@VERSION,@BRAND_ID";
            string colname = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                { sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colname, param); }
                else { sql = string.Format("insert into {0}({1}) values({2}) ", TableName,colname,param); }
                QueryParameterCollection pCollection = new QueryParameterCollection();
				// This changes the caller's model. After Insert, a field passed as "" reads null
				// on the same object. The same rule applies to all four fields, so the column
				// receives null instead of an empty string.
				if(pBcGoodsClsRelaBrand.RelaId!=null&&pBcGoodsClsRelaBrand.RelaId.Length==0)
                   {
                       pBcGoodsClsRelaBrand.RelaId = null;
                   }
				
                pCollection.Add("@RELA_ID",pBcGoodsClsRelaBrand.RelaId);
				if(pBcGoodsClsRelaBrand.PurItemCode!=null&&pBcGoodsClsRelaBrand.PurItemCode.Length==0)
                   {
                       pBcGoodsClsRelaBrand.PurItemCode = null;
                   }
				
                pCollection.Add("@PUR_ITEM_CODE",pBcGoodsClsRelaBrand.PurItemCode);
				if(pBcGoodsClsRelaBrand.Version!=null&&pBcGoodsClsRelaBrand.Version.Length==0)
                   {
                       pBcGoodsClsRelaBrand.Version = null;
                   }
				
                pCollection.Add("@VERSION",pBcGoodsClsRelaBrand.Version);
				if(pBcGoodsClsRelaBrand.BrandId!=null&&pBcGoodsClsRelaBrand.BrandId.Length==0)
                   {
                       pBcGoodsClsRelaBrand.BrandId = null;
                   }
				
                pCollection.Add("@BRAND_ID",pBcGoodsClsRelaBrand.BrandId);
				
                // The result is true when at least one row is affected. A single inserted row
                // gives 1, so the result is true.
                bResult = DataAccess.ExecuteNonQuery(sql, pCollection) > 0 ? true : false;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "BcGoodsClsRelaBrandDal", ex.Message, sql));
                throw ex;
            }
            return bResult;
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="pBcGoodsClsRelaBrand">BcGoodsClsRelaBrand的实体</param>
        public bool Update(BcGoodsClsRelaBrandModel pBcGoodsClsRelaBrand)
        {
            bool bResult = false;
            string sql = string.Empty;
            string field = "[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[VERSION]=@VERSION,[BRAND_ID]=@BRAND_ID";
            // RELA_ID appears only in the WHERE clause, so the key is never changed. Unlike the
            // other fields, it is bound as given, without converting empty strings to null.
            string condation = "[RELA_ID]=@RELA_ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                { sql = string.Format("update {0} set {1} where {2}", TableName, field, condation); }
                else { sql = string.Format("update {0} set {1} where {2}", TableName, field, condation); }
                QueryParameterCollection pCollection = new QueryParameterCollection();
				if(pBcGoodsClsRelaBrand.PurItemCode!=null&&pBcGoodsClsRelaBrand.PurItemCode.Length==0)
                   {
                       pBcGoodsClsRelaBrand.PurItemCode = null;
                   }
				
                pCollection.Add("@PUR_ITEM_CODE",pBcGoodsClsRelaBrand.PurItemCode);
				if(pBcGoodsClsRelaBrand.Version!=null&&pBcGoodsClsRelaBrand.Version.Length==0)
                   {
                       pBcGoodsClsRelaBrand.Version = null;
                   }
				
                pCollection.Add("@VERSION",pBcGoodsClsRelaBrand.Version);
				if(pBcGoodsClsRelaBrand.BrandId!=null&&pBcGoodsClsRelaBrand.BrandId.Length==0)
                   {
                       pBcGoodsClsRelaBrand.BrandId = null;
                   }
				
                pCollection.Add("@BRAND_ID",pBcGoodsClsRelaBrand.BrandId);
				// The key is added after the SET values. Binding is by parameter name, so the
				// order of the Add calls does not need to match the statement.
				pCollection.Add("@RELA_ID",pBcGoodsClsRelaBrand.RelaId);
                // If no row has this RELA_ID, the update affects 0 rows and returns false; no
                // exception is raised.
                bResult = DataAccess.ExecuteNonQuery(sql, pCollection) > 0 ? true : false;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "BcGoodsClsRelaBrandDal", ex.Message, sql));
                throw ex;
            }
            return bResult;
        }
        
        /// <summary>
        /// 按照条件删除
        /// </summary>
        public bool DeleteByCondation(string pCondation,QueryParameterCollection pCollection)
        {
            bool bResult = false;
            // This uses the same guard as SelectByCondation. A delete with empty WHERE text or an
            // empty parameter collection is refused before any SQL is built.
            if(string.IsNullOrEmpty(pCondation)||pCollection.Count<=0)
            {
                throw new Exception("BcGoodsClsRelaBrandDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                { sql = string.Format("delete from {0} where {1}", TableName,pCondation); }
                else { sql = string.Format("delete from {0} where {1}", TableName,pCondation); }
                // The result is true if any row was deleted. A condition that matches three rows
                // deletes all three and still returns true.
                bResult = DataAccess.ExecuteNonQuery(sql, pCollection) > 0 ? true : false;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BcGoodsClsRelaBrandDal", ex.Message, sql));
                throw ex;
            }
            return bResult;
        }

        /// <summary>
        /// 按照主键删除
        /// </summary>
        public bool DeleteOneByPrimary(string pRelaId)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@RELA_ID",pRelaId);
            // The key condition goes through DeleteByCondation, so a null or empty pRelaId is
            // still bound as a parameter. The result only shows whether a row with that key
            // existed.
            return DeleteByCondation("RELA_ID=@RELA_ID", pCollection);
        }

        #endregion
        #region Utility
        /// <summary>
        /// 转换
        /// </summary>
        public BcGoodsClsRelaBrandModel DataRowToModel(DataRow dr)
        {
            BcGoodsClsRelaBrandModel model = new BcGoodsClsRelaBrandModel();
            // Each column is checked for presence and for DBNull. A missing or null column leaves
            // the property at the model's default, so rows from queries that select only some
            // columns still map.
            if (dr.Table.Columns.Contains("RELA_ID") && dr["RELA_ID"] != null && !Convert.IsDBNull(dr["RELA_ID"]))
            {
                // Values are converted with ToString and trimmed, so "B01  " becomes "B01".
                // Trailing spaces stored in the table never reach the model.
                model.RelaId = dr["RELA_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
            {
                model.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("VERSION") && dr["VERSION"] != null && !Convert.IsDBNull(dr["VERSION"]))
            {
                model.Version = dr["VERSION"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BRAND_ID") && dr["BRAND_ID"] != null && !Convert.IsDBNull(dr["BRAND_ID"]))
            {
                model.BrandId = dr["BRAND_ID"].ToString().Trim();
            }
            return model;
        }
        #endregion
    }
#endregion
}
