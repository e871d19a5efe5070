/*
 * Reads and writes rows of the BC_GOODS table through the inherited DataAccess object, mapping
 * each row to a BcGoodsModel and back. Queries build SQL text from the ColNames and TableName
 * constants plus a caller-supplied WHERE fragment, whose named placeholders are bound from a
 * QueryParameterCollection. SelectOneByPrimary, SelectByItemBrand and DeleteOneByPrimary supply a
 * fixed fragment and collection to SelectByCondation or DeleteByCondation. Insert and Update bind
 * each model property as a named parameter, first turning empty strings on the model into null.
 * DataRowToModel converts result rows into models for the list-returning queries, and the core
 * read, insert, update and delete methods log the SQL text on failure before rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System.Data;
using ZENROVIA.Financial.Access;
namespace ZENROVIA.Financial.Access
{
	/// <summary>
	///  BcGoodsDal 的摘要说明
	/// </summary>
	 public class BcGoodsDal : DalBaseComm
    {
        #region 构造函数
        /// <summary>
		/// 构造函数
        /// </summary>
        public BcGoodsDal()
        { }
        
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pDataaccess">数据库访问对象</param>
        public BcGoodsDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { }
        #endregion

        #region 常量定义
        /// <summary>
        /// 字段集
        /// </summary> 
        const string ColNames = "[GOODS_ID],[BRAND_ID],[PUR_ITEM_CODE],[VERSION],[GOODS_NAME],[GOODS_SPEC],[TECHNICAL_INDICATORS],[PRODUCE_STATE],[IS_SELF_INNVATION],[GOODS_MANUFACTURER],[SMALL_IMG],[GOODS_STATE],[MARKET_PRICE],[GOODS_CODE],[GOODS_YEAR],[CERT_CODE],[CERT_EXPIRY_DATE],[DIR_UUID],[PRO_PROPERTY],[UNCODE_ITEM_UUID],[PRODUCT_DIR_TYPE],[UNCODE_ITEM_NAME]";
        /// <summary>
        /// 表名
        /// </summary> 
        const string TableName = "BC_GOODS";
        #endregion

        #region 查询操作
        #region SelectAll
        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns>BcGoodsModel 的通用列表</returns>
        public List<BcGoodsModel> SelectAll()
        {
            // sql is declared before the try so the catch block can put whatever text was built
            // into the log message; it is still empty if the failure happens before formatting.
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                //构造SQL
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlClient)
                {
                    // Both branches format the same "select <ColNames> from BC_GOODS" statement,
                    // so the text does not depend on PersistenceProperty.DatabaseType.
                    sql = string.Format(@"select {0} from {1}"
                        , ColNames, TableName);

                }
                else
                {
                    sql = string.Format(@"select {0} from {1}"
                        , ColNames, TableName);


                 }
                // Only the first table of the returned DataSet is used.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                // Logs the class and method name, the exception message and the SQL text, then
                // rethrows, so the caller still sees the failure and the log shows which statement
                // caused it.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}"
                    , "BcGoodsDal"
                    , ex.Message, sql));
                // Because of this rethrow the conversion loop below runs only when the query
                // succeeded, so dt is never null there.
                throw ex;
            }
            //构造数据
            List<BcGoodsModel> resList = new List<BcGoodsModel>(dt.Rows.Count);
            // The list is presized to the row count and each row goes through DataRowToModel; a
            // table with no rows gives an empty list, not null.
            foreach (DataRow dr in dt.Rows)
            {
                resList.Add(DataRowToModel(dr));
            }
            // The order of the list is whatever order the database returned, since the statement
            // has no ORDER BY.
            return resList;
        }
        #endregion

        #region SelectByCondation
        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">查询值</param>
        /// <returns>返回查询的数据集</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A missing condition or an empty parameter collection throws before any SQL is built,
            // so this method cannot read the whole table; SelectAll does that. With a non-empty
            // condition and a null pCollection, the Count access throws a NullReferenceException.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("BcGoodsDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                //构造SQL
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlClient)
                {
                    // pCondation is placed after WHERE exactly as given, so its placeholders, for
                    // example "GOODS_ID=@GOODS_ID", must match the names added to pCollection.
                    sql = string.Format(@"select {0} from {1} where {2}"
                        , ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format(@"select {0} from {1} where {2}"
                        , ColNames, TableName, pCondation);

                }
                // The collection is passed with the SQL so the placeholders in the condition are
                // bound to values rather than written into the text.
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}"
                    , "BcGoodsDal"
                    , ex.Message, sql));
                throw ex;
            }


            // Returns the raw DataTable instead of models; SelectOneByPrimary and
            // SelectByItemBrand turn its rows into models with DataRowToModel.
            return dt;
        }
        #endregion

        #region SelectOneByPrimary
        /// <summary>
        /// 查询一条实体
        /// </summary>
        /// <param name="pGoodsId">表的主键 GOODS_ID</param>
        /// <returns>BcGoodsModel实例</returns>
        public BcGoodsModel SelectOneByPrimary(string pGoodsId)
        { 
            // One parameter is enough to pass the non-empty guard in SelectByCondation; the key is
            // compared with GOODS_ID.
            QueryParameterCollection parameterCollection = new QueryParameterCollection();
             parameterCollection.Add("@GOODS_ID",pGoodsId);
             DataTable dt = SelectByCondation("GOODS_ID=@GOODS_ID", parameterCollection);

            //构造数据
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first row is converted.
                return DataRowToModel(dt.Rows[0]);
            }
            // No matching row, or a null table, gives null rather than an empty model.
            return null;
        }
        #endregion
        #endregion

        #region 修改操作
        #region Insert
        /// <summary>
        /// 插入一条记录
        /// </summary>
        /// <param name="pBcGoods">对象实体类</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Insert(BcGoodsModel pBcGoods)
        {
            // reBool stays false unless the statement reports at least one affected row.
            bool reBool = false;
            string sql = string.Empty;
            // ColValue and colName must keep the same order and count, 22 entries each, because
            // INSERT pairs columns with values by position; the parameter names added below must
            // match these placeholders.
            string ColValue = "@GOODS_ID,@BRAND_ID,@PUR_ITEM_CODE,@VERSION,@goods_name,@goods_spec,@TECHNICAL_INDICATORS,@PRODUCE_STATE,@IS_SELF_INNVATION,@GOODS_MANUFACTURER,@SMALL_IMG,@GOODS_STATE,@MARKET_PRICE,@GOODS_CODE,@GOODS_YEAR,@CERT_CODE,@CERT_EXPIRY_DATE,@DIR_UUID,@PRO_PROPERTY,@UNCODE_ITEM_UUID,@PRODUCT_DIR_TYPE,@UNCODE_ITEM_NAME";
            string colName = "[GOODS_ID],[BRAND_ID],[PUR_ITEM_CODE],[VERSION],[goods_name],[goods_spec],[TECHNICAL_INDICATORS],[PRODUCE_STATE],[IS_SELF_INNVATION],[GOODS_MANUFACTURER],[SMALL_IMG],[GOODS_STATE],[MARKET_PRICE],[GOODS_CODE],[GOODS_YEAR],[CERT_CODE],[CERT_EXPIRY_DATE],[DIR_UUID],[PRO_PROPERTY],[UNCODE_ITEM_UUID],[PRODUCT_DIR_TYPE],[UNCODE_ITEM_NAME]";
            try
            {
                //构造SQL
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlClient)
                {
                    // Both branches give the same statement, so the database type does not change
                    // it.
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colName, ColValue);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colName, ColValue);
                }
                QueryParameterCollection parameterCollection = new QueryParameterCollection();

                // Each string property that is empty is set to null before binding, so '' is
                // stored as NULL. This writes back to the caller's model, which still holds the
                // null after the call; for example GoodsId "" becomes null and @GOODS_ID is bound
                // to null.
                if (pBcGoods.GoodsId != null && pBcGoods.GoodsId.Length == 0)
                {
                    pBcGoods.GoodsId = null;
                }
                // Parameters are added in the same order as the placeholders in ColValue; the
                // names are what tie each value to its placeholder.
                parameterCollection.Add("@GOODS_ID", pBcGoods.GoodsId);
                if (pBcGoods.BrandId != null && pBcGoods.BrandId.Length == 0)
                {
                    pBcGoods.BrandId = null;
                }
                parameterCollection.Add("@BRAND_ID", pBcGoods.BrandId);
                if (pBcGoods.PurItemCode != null && pBcGoods.PurItemCode.Length == 0)
                {
                    pBcGoods.PurItemCode = null;
                }
                parameterCollection.Add("@PUR_ITEM_CODE", pBcGoods.PurItemCode);
                if (pBcGoods.Version != null && pBcGoods.Version.Length == 0)
                {
                    pBcGoods.Version = null;
                }
                parameterCollection.Add("@VERSION", pBcGoods.Version);
                if (pBcGoods.GoodsName != null && pBcGoods.GoodsName.Length == 0)
                {
                    pBcGoods.GoodsName = null;
                }
                parameterCollection.Add("@goods_name", pBcGoods.GoodsName);
                if (pBcGoods.GoodsSpec != null && pBcGoods.GoodsSpec.Length == 0)
                {
                    pBcGoods.GoodsSpec = null;
                }
                parameterCollection.Add("@goods_spec", pBcGoods.GoodsSpec);
                if (pBcGoods.TechnicalIndicators != null && pBcGoods.TechnicalIndicators.Length == 0)
                {
                    pBcGoods.TechnicalIndicators = null;
                }
                parameterCollection.Add("@TECHNICAL_INDICATORS", pBcGoods.TechnicalIndicators);
                if (pBcGoods.ProduceState != null && pBcGoods.ProduceState.Length == 0)
                {
                    pBcGoods.ProduceState = null;
                }
                parameterCollection.Add("@PRODUCE_STATE", pBcGoods.ProduceState);
                if (pBcGoods.IsSelfInnvation != null && pBcGoods.IsSelfInnvation.Length == 0)
                {
                    pBcGoods.IsSelfInnvation = null;
                }
                parameterCollection.Add("@IS_SELF_INNVATION", pBcGoods.IsSelfInnvation);
                if (pBcGoods.GoodsManufacturer != null && pBcGoods.GoodsManufacturer.Length == 0)
                {
                    pBcGoods.GoodsManufacturer = null;
                }
                parameterCollection.Add("@GOODS_MANUFACTURER", pBcGoods.GoodsManufacturer);
                if (pBcGoods.SmallImg != null && pBcGoods.SmallImg.Length == 0)
                {
                    pBcGoods.SmallImg = null;
                }
                parameterCollection.Add("@SMALL_IMG", pBcGoods.SmallImg);
                if (pBcGoods.GoodsState != null && pBcGoods.GoodsState.Length == 0)
                {
                    pBcGoods.GoodsState = null;
                }
                parameterCollection.Add("@GOODS_STATE", pBcGoods.GoodsState);
                // MarketPrice is bound as it is, without the empty-to-null step used for the
                // string properties.
                parameterCollection.Add("@MARKET_PRICE", pBcGoods.MarketPrice);
                if (pBcGoods.GoodsCode != null && pBcGoods.GoodsCode.Length == 0)
                {
                    pBcGoods.GoodsCode = null;
                }
                parameterCollection.Add("@GOODS_CODE", pBcGoods.GoodsCode);
                if (pBcGoods.GoodsYear != null && pBcGoods.GoodsYear.Length == 0)
                {
                    pBcGoods.GoodsYear = null;
                }
                parameterCollection.Add("@GOODS_YEAR", pBcGoods.GoodsYear);
                if (pBcGoods.CertCode != null && pBcGoods.CertCode.Length == 0)
                {
                    pBcGoods.CertCode = null;
                }
                parameterCollection.Add("@CERT_CODE", pBcGoods.CertCode);
                // CertExpiryDate is also bound without the empty-to-null step.
                parameterCollection.Add("@CERT_EXPIRY_DATE", pBcGoods.CertExpiryDate);
                if (pBcGoods.DirUuid != null && pBcGoods.DirUuid.Length == 0)
                {
                    pBcGoods.DirUuid = null;
                }
                parameterCollection.Add("@DIR_UUID", pBcGoods.DirUuid);
                if (pBcGoods.ProProperty != null && pBcGoods.ProProperty.Length == 0)
                {
                    pBcGoods.ProProperty = null;
                }
                parameterCollection.Add("@PRO_PROPERTY", pBcGoods.ProProperty);
                if (pBcGoods.UncodeItemUuid != null && pBcGoods.UncodeItemUuid.Length == 0)
                {
                    pBcGoods.UncodeItemUuid = null;
                }
                parameterCollection.Add("@UNCODE_ITEM_UUID", pBcGoods.UncodeItemUuid);
                if (pBcGoods.ProductDirType != null && pBcGoods.ProductDirType.Length == 0)
                {
                    pBcGoods.ProductDirType = null;
                }
                parameterCollection.Add("@PRODUCT_DIR_TYPE", pBcGoods.ProductDirType);
                if (pBcGoods.UncodeItemName != null && pBcGoods.UncodeItemName.Length == 0)
                {
                    pBcGoods.UncodeItemName = null;
                }
                parameterCollection.Add("@UNCODE_ITEM_NAME", pBcGoods.UncodeItemName);
                // ExecuteNonQuery returns the affected row count; one inserted row gives 1 and so
                // true.
                reBool = DataAccess.ExecuteNonQuery(sql, parameterCollection) > 0;

            }
            catch (Exception ex)
            {
                // A failing statement, such as one that breaks a constraint, is logged with its
                // SQL and rethrown, so false is returned only when no exception occurred.
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "BcGoodsDal", ex.Message, sql));
                throw ex;
            }
            // True means the row was written; the model also keeps any empty strings that were
            // replaced with null above.
            return reBool;
        }
        #endregion

		#region Update
        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="pBcGoods">对象实体类</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Update(BcGoodsModel pBcGoods)
        {
            // reBool becomes true only when at least one row matched the GOODS_ID condition.
            bool reBool = false;
            string sql = string.Empty;
            // The SET list covers each column except GOODS_ID, which appears only in the WHERE
            // clause, so the key cannot be changed through this method.
            string colSet = "[BRAND_ID]=@BRAND_ID,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[VERSION]=@VERSION,[goods_name]=@goods_name,[goods_spec]=@goods_spec,[TECHNICAL_INDICATORS]=@TECHNICAL_INDICATORS,[PRODUCE_STATE]=@PRODUCE_STATE,[IS_SELF_INNVATION]=@IS_SELF_INNVATION,[GOODS_MANUFACTURER]=@GOODS_MANUFACTURER,[SMALL_IMG]=@SMALL_IMG,[GOODS_STATE]=@GOODS_STATE,[MARKET_PRICE]=@MARKET_PRICE,[GOODS_CODE]=@GOODS_CODE,[GOODS_YEAR]=@GOODS_YEAR,[CERT_CODE]=@CERT_CODE,[CERT_EXPIRY_DATE]=@CERT_EXPIRY_DATE,[DIR_UUID]=@DIR_UUID,[PRO_PROPERTY]=@PRO_PROPERTY,[UNCODE_ITEM_UUID]=@UNCODE_ITEM_UUID,[PRODUCT_DIR_TYPE]=@PRODUCT_DIR_TYPE,[UNCODE_ITEM_NAME]=@UNCODE_ITEM_NAME";
            string condation = "[GOODS_ID]=@GOODS_ID";

            
            try
            {
                //构造SQL
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlClient)
                {
                    // Both branches give the same UPDATE text.
                    sql = string.Format("update {0} set {1} where {2}", TableName, colSet, condation);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, colSet, condation);
                }
                QueryParameterCollection parameterCollection = new QueryParameterCollection();

                // As in Insert, empty strings become null on the caller's model before binding.
                // Each column in colSet is written, so a property left unset on the model also
                // replaces the stored value with its default or NULL.
                if (pBcGoods.BrandId != null && pBcGoods.BrandId.Length == 0)
                {
                    pBcGoods.BrandId = null;
                }
                parameterCollection.Add("@BRAND_ID", pBcGoods.BrandId);
                if (pBcGoods.PurItemCode != null && pBcGoods.PurItemCode.Length == 0)
                {
                    pBcGoods.PurItemCode = null;
                }
                parameterCollection.Add("@PUR_ITEM_CODE", pBcGoods.PurItemCode);
                if (pBcGoods.Version != null && pBcGoods.Version.Length == 0)
                {
                    pBcGoods.Version = null;
                }
                parameterCollection.Add("@VERSION", pBcGoods.Version);
                if (pBcGoods.GoodsName != null && pBcGoods.GoodsName.Length == 0)
                {
                    pBcGoods.GoodsName = null;
                }
                parameterCollection.Add("@goods_name", pBcGoods.GoodsName);
                if (pBcGoods.GoodsSpec != null && pBcGoods.GoodsSpec.Length == 0)
                {
                    pBcGoods.GoodsSpec = null;
                }
                parameterCollection.Add("@goods_spec", pBcGoods.GoodsSpec);
                if (pBcGoods.TechnicalIndicators != null && pBcGoods.TechnicalIndicators.Length == 0)
                {
                    pBcGoods.TechnicalIndicators = null;
                }
                parameterCollection.Add("@TECHNICAL_INDICATORS", pBcGoods.TechnicalIndicators);
                if (pBcGoods.ProduceState != null && pBcGoods.ProduceState.Length == 0)
                {
                    pBcGoods.ProduceState = null;
                }
                parameterCollection.Add("@PRODUCE_STATE", pBcGoods.ProduceState);
                if (pBcGoods.IsSelfInnvation != null && pBcGoods.IsSelfInnvation.Length == 0)
                {
                    pBcGoods.IsSelfInnvation = null;
                }
                parameterCollection.Add("@IS_SELF_INNVATION", pBcGoods.IsSelfInnvation);
                if (pBcGoods.GoodsManufacturer != null && pBcGoods.GoodsManufacturer.Length == 0)
                {
                    pBcGoods.GoodsManufacturer = null;
                }
                parameterCollection.Add("@GOODS_MANUFACTURER", pBcGoods.GoodsManufacturer);
                if (pBcGoods.SmallImg != null && pBcGoods.SmallImg.Length == 0)
                {
                    pBcGoods.SmallImg = null;
                }
                parameterCollection.Add("@SMALL_IMG", pBcGoods.SmallImg);
                if (pBcGoods.GoodsState != null && pBcGoods.GoodsState.Length == 0)
                {
                    pBcGoods.GoodsState = null;
                }
                parameterCollection.Add("@GOODS_STATE", pBcGoods.GoodsState);
                // MarketPrice is bound without the empty-to-null step, as in Insert.
                parameterCollection.Add("@MARKET_PRICE", pBcGoods.MarketPrice);
                if (pBcGoods.GoodsCode != null && pBcGoods.GoodsCode.Length == 0)
                {
                    pBcGoods.GoodsCode = null;
                }
                parameterCollection.Add("@GOODS_CODE", pBcGoods.GoodsCode);
                if (pBcGoods.GoodsYear != null && pBcGoods.GoodsYear.Length == 0)
                {
                    pBcGoods.GoodsYear = null;
                }
                parameterCollection.Add("@GOODS_YEAR", pBcGoods.GoodsYear);
                if (pBcGoods.CertCode != null && pBcGoods.CertCode.Length == 0)
                {
                    pBcGoods.CertCode = null;
                }
                parameterCollection.Add("@CERT_CODE", pBcGoods.CertCode);
                parameterCollection.Add("@CERT_EXPIRY_DATE", pBcGoods.CertExpiryDate);
                if (pBcGoods.DirUuid != null && pBcGoods.DirUuid.Length == 0)
                {
                    pBcGoods.DirUuid = null;
                }
                parameterCollection.Add("@DIR_UUID", pBcGoods.DirUuid);
                if (pBcGoods.ProProperty != null && pBcGoods.ProProperty.Length == 0)
                {
                    pBcGoods.ProProperty = null;
                }
                parameterCollection.Add("@PRO_PROPERTY", pBcGoods.ProProperty);
                if (pBcGoods.UncodeItemUuid != null && pBcGoods.UncodeItemUuid.Length == 0)
                {
                    pBcGoods.UncodeItemUuid = null;
                }
                parameterCollection.Add("@UNCODE_ITEM_UUID", pBcGoods.UncodeItemUuid);
                if (pBcGoods.ProductDirType != null && pBcGoods.ProductDirType.Length == 0)
                {
                    pBcGoods.ProductDirType = null;
                }
                parameterCollection.Add("@PRODUCT_DIR_TYPE", pBcGoods.ProductDirType);
                if (pBcGoods.UncodeItemName != null && pBcGoods.UncodeItemName.Length == 0)
                {
                    pBcGoods.UncodeItemName = null;
                }
                parameterCollection.Add("@UNCODE_ITEM_NAME", pBcGoods.UncodeItemName);
                // GOODS_ID is bound last and without the empty-to-null step; it selects the row to
                // update.
                parameterCollection.Add("@GOODS_ID", pBcGoods.GoodsId);
                // If no row has that id the statement affects 0 rows and the method returns false
                // instead of throwing.
                reBool = DataAccess.ExecuteNonQuery(sql, parameterCollection) > 0;

            }
            catch (Exception ex)
            {
                // Logged with the SQL text and rethrown, as in Insert.
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "BcGoodsDal", ex.Message, sql));
                throw ex;
            }
            return reBool;
        }
        #endregion


        #region Delete
        /// <summary>
        /// 按条件删除记录
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">删除值</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool reBool = false;
            // Same guard as SelectByCondation, here written as Count <= 0; it keeps a delete from
            // running without a WHERE clause, which would remove every row.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                 // The exception is thrown before the try block, so this case is not logged.
                 throw new Exception("BcGoodsDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                //构造SQL
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlClient)
                {
                    // pCondation is placed after WHERE as given; the caller's collection supplies
                    // the values for its placeholders.
                    sql = string.Format(@"delete from {0} where {1}"
                        , TableName, pCondation);
                    
                }
                else
                {

                    sql = string.Format(@"delete from {0} where {1}"
                        , TableName,pCondation);
                    
                }
                // True when at least one row was deleted; a condition that matches nothing returns
                // false, and one that matches several rows deletes all of them.
                reBool = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                 // Logs the statement that failed and rethrows, so callers see the original
                 // exception.
                 Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}"
                        , "BcGoodsDal"
                        , ex.Message, sql));
                 throw ex;
            }
            return reBool;
        }

        /// <summary>
        /// 根据主键删除记录
        /// </summary>
        /// <param name="pGoodsId">表的主键 GOODS_ID</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool DeleteOneByPrimary(string pGoodsId)
        {
             // The parameter name must match the placeholder in the condition passed below.
             QueryParameterCollection parameterCollection = new QueryParameterCollection();
             parameterCollection.Add("@GOODS_ID",pGoodsId);
             // A GOODS_ID equality, so only rows with that id are removed; the result is true when
             // one or more were deleted.
             return DeleteByCondation("GOODS_ID=@GOODS_ID", parameterCollection);
        }
        #endregion

        #endregion
        #region 转换器
        /// <summary>
        /// 把数据行转换成实体
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>返回BcGoodsModel实例</returns>
        public BcGoodsModel DataRowToModel(DataRow dr)
        {
            // Starts from a default model; a column that is missing from the table, null or DBNull
            // leaves the matching property at its default, so partial result sets that select only
            // some columns still convert.
            BcGoodsModel mod = new BcGoodsModel();
            if (dr.Table.Columns.Contains("GOODS_ID") && dr["GOODS_ID"] != null && !Convert.IsDBNull(dr["GOODS_ID"]))
            { 
                               // String columns are copied with ToString and Trim, so padding is
                               // removed; " A12 " becomes "A12".
                               mod.GoodsId = dr["GOODS_ID"].ToString().Trim(); 
            }

            if (dr.Table.Columns.Contains("BRAND_ID") && dr["BRAND_ID"] != null && !Convert.IsDBNull(dr["BRAND_ID"]))
            { 
                               mod.BrandId = dr["BRAND_ID"].ToString().Trim(); 
            }

            if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
            { 
                               mod.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim(); 
            }

            if (dr.Table.Columns.Contains("VERSION") && dr["VERSION"] != null && !Convert.IsDBNull(dr["VERSION"]))
            { 
                               mod.Version = dr["VERSION"].ToString().Trim(); 
            }

            // The lower-case name still finds the GOODS_NAME column selected through ColNames,
            // because DataColumnCollection lookups by name ignore case when only one column
            // matches.
            if (dr.Table.Columns.Contains("goods_name") && dr["goods_name"] != null && !Convert.IsDBNull(dr["goods_name"]))
            { 
                               mod.GoodsName = dr["goods_name"].ToString().Trim(); 
            }

            if (dr.Table.Columns.Contains("goods_spec") && dr["goods_spec"] != null && !Convert.IsDBNull(dr["goods_spec"]))
            { 
                               mod.GoodsSpec = dr["goods_spec"].ToString().Trim(); 
            }

            if (dr.Table.Columns.Contains("TECHNICAL_INDICATORS") && dr["TECHNICAL_INDICATORS"] != null && !Convert.IsDBNull(dr["TECHNICAL_INDICATORS"]))
            { 
                               mod.TechnicalIndicators = dr["TECHNICAL_INDICATORS"].ToString().Trim(); 
            }

            if (dr.Table.Columns.Contains("PRODUCE_STATE") && dr["PRODUCE_STATE"] != null && !Convert.IsDBNull(dr["PRODUCE_STATE"]))
            { 
                               mod.ProduceState = dr["PRODUCE_STATE"].ToString().Trim(); 
            }

            if (dr.Table.Columns.Contains("IS_SELF_INNVATION") && dr["IS_SELF_INNVATION"] != null && !Convert.IsDBNull(dr["IS_SELF_INNVATION"]))
            { 
                               mod.IsSelfInnvation = dr["IS_SELF_INNVATION"].ToString().Trim(); 
            }

            if (dr.Table.Columns.Contains("GOODS_MANUFACTURER") && dr["GOODS_MANUFACTURER"] != null && !Convert.IsDBNull(dr["GOODS_MANUFACTURER"]))
            { 
                               mod.GoodsManufacturer = dr["GOODS_MANUFACTURER"].ToString().Trim(); 
            }

            if (dr.Table.Columns.Contains("SMALL_IMG") && dr["SMALL_IMG"] != null && !Convert.IsDBNull(dr["SMALL_IMG"]))
            { 
                               mod.SmallImg = dr["SMALL_IMG"].ToString().Trim(); 
            }

            if (dr.Table.Columns.Contains("GOODS_STATE") && dr["GOODS_STATE"] != null && !Convert.IsDBNull(dr["GOODS_STATE"]))
            { 
                               mod.GoodsState = dr["GOODS_STATE"].ToString().Trim(); 
            }

            if (dr.Table.Columns.Contains("MARKET_PRICE") && dr["MARKET_PRICE"] != null && !Convert.IsDBNull(dr["MARKET_PRICE"]))
            { 
                             // The price is read as text before parsing, so any numeric column
                             // type works; a stored 12.50 becomes "12.50" and then 12.5.
                             string _MarketPrice = dr["MARKET_PRICE"].ToString().Trim();
                             if (!string.IsNullOrEmpty(_MarketPrice)) 
                             {
                                 double TempMarketPrice;
                                 // double.TryParse uses the current culture; text that does not
                                 // parse leaves MarketPrice at its default without an error.
                                 if (double.TryParse(_MarketPrice, out TempMarketPrice))
                                 {
                                     mod.MarketPrice = TempMarketPrice;
                                 }
                             }
            }
            if (dr.Table.Columns.Contains("GOODS_CODE") && dr["GOODS_CODE"] != null && !Convert.IsDBNull(dr["GOODS_CODE"]))
            { 
                               mod.GoodsCode = dr["GOODS_CODE"].ToString().Trim(); 
            }

            if (dr.Table.Columns.Contains("GOODS_YEAR") && dr["GOODS_YEAR"] != null && !Convert.IsDBNull(dr["GOODS_YEAR"]))
            { 
                               mod.GoodsYear = dr["GOODS_YEAR"].ToString().Trim(); 
            }

            if (dr.Table.Columns.Contains("CERT_CODE") && dr["CERT_CODE"] != null && !Convert.IsDBNull(dr["CERT_CODE"]))
            { 
                               mod.CertCode = dr["CERT_CODE"].ToString().Trim(); 
            }

            if (dr.Table.Columns.Contains("CERT_EXPIRY_DATE") && dr["CERT_EXPIRY_DATE"] != null && !Convert.IsDBNull(dr["CERT_EXPIRY_DATE"]))
            { 
                             // Same pattern for the expiry date: the value is turned into text and
                             // read back with DateTime.TryParse.
                             string _CertExpiryDate = dr["CERT_EXPIRY_DATE"].ToString().Trim();
                             if (!string.IsNullOrEmpty(_CertExpiryDate)) 
                             {
                                 DateTime TempCertExpiryDate;
                                 // An unparseable date leaves CertExpiryDate at its default
                                 // instead of throwing.
                                 if (DateTime.TryParse(_CertExpiryDate, out TempCertExpiryDate))
                                 {
                                     mod.CertExpiryDate = TempCertExpiryDate;
                                 }
                             }
            }
            if (dr.Table.Columns.Contains("DIR_UUID") && dr["DIR_UUID"] != null && !Convert.IsDBNull(dr["DIR_UUID"]))
            { 
                               mod.DirUuid = dr["DIR_UUID"].ToString().Trim(); 
            }

            if (dr.Table.Columns.Contains("PRO_PROPERTY") && dr["PRO_PROPERTY"] != null && !Convert.IsDBNull(dr["PRO_PROPERTY"]))
            { 
                               mod.ProProperty = dr["PRO_PROPERTY"].ToString().Trim(); 
            }

            if (dr.Table.Columns.Contains("UNCODE_ITEM_UUID") && dr["UNCODE_ITEM_UUID"] != null && !Convert.IsDBNull(dr["UNCODE_ITEM_UUID"]))
            { 
                               mod.UncodeItemUuid = dr["UNCODE_ITEM_UUID"].ToString().Trim(); 
            }

            if (dr.Table.Columns.Contains("PRODUCT_DIR_TYPE") && dr["PRODUCT_DIR_TYPE"] != null && !Convert.IsDBNull(dr["PRODUCT_DIR_TYPE"]))
            { 
                               mod.ProductDirType = dr["PRODUCT_DIR_TYPE"].ToString().Trim(); 
            }

            if (dr.Table.Columns.Contains("UNCODE_ITEM_NAME") && dr["UNCODE_ITEM_NAME"] != null && !Convert.IsDBNull(dr["UNCODE_ITEM_NAME"]))
            { 
                               mod.UncodeItemName = dr["UNCODE_ITEM_NAME"].ToString().Trim(); 
            }

            // The model is returned even if no column matched, in which case every property keeps
            // its default.
            return mod;
        }
        #endregion

        #region 比价用
        /// <summary>
        /// Looks up the GOODS_ID whose goods_spec equals name exactly. There is no try/catch, so
        /// database errors reach the caller without being logged.
        /// </summary>
        public string SelectCodeByBrandName(string name)
        {

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT GOODS_ID FROM BC_GOODS WHERE goods_spec=@NAME");

            QueryParameterCollection parameterCollection = new QueryParameterCollection();
            // A null name is bound like any other value; with "=" comparison it matches no NULL
            // goods_spec.
            parameterCollection.Add("@NAME", name);

            DataSet ds = DataAccess.ExecuteDataset(sql.ToString(), parameterCollection);

            // A null DataSet or one without tables gives null, the same result as no match.
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable table = ds.Tables[0];
                if (table != null)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        // Returns from inside the loop on the first row, so with several matches
                        // the one chosen depends on the order the database returns.
                        return row[0].ToString();
                    }
                }
            }

            // Reached when the table has no rows.
            return null;

        }


        /// <summary>
        /// Lists the goods rows with the given BRAND_ID, each converted through DataRowToModel.
        /// </summary>
        public List<BcGoodsModel> SelectByItemBrand(string brandId)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            // One parameter is always added, even for a null brandId, so the non-empty guard in
            // SelectByCondation is passed.
            collection.Add("@BrandID", brandId);

            // The placeholder name must match the "@BrandID" key added above.
            string condation = "(BRAND_ID=@BrandID)";
            DataTable dt = this.SelectByCondation(condation, collection);

            // The list is created before the query result is checked, so the method returns an
            // empty list, never null, when nothing matches.
            List<BcGoodsModel> list = new List<BcGoodsModel>();

            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(DataRowToModel(dr));
                }
            }
            return list;
        }
        #endregion

        #region 品目目录—商品信息添加
        /// <summary>
        /// Builds a search over BC_GOODS from optional filters: each non-empty text argument adds a
        /// contains-match, and isdir selects an extra filter mode. Database errors are not caught
        /// here and reach the caller unlogged.
        /// </summary>
        public DataTable SelectByItemCodeAndDir(string goodsName,string manufacturer,string certCode,string uncodeItemName,string isdir,string purItemCode,string BrandId)
        {
            DataTable dt = null;
            StringBuilder sql = new StringBuilder();
            // "where 1=1" lets each optional filter start with " and " whatever combination of
            // filters is present; with every filter empty the whole table is returned.
            sql.Append(
       @"select [GOODS_ID],[BRAND_ID],[PUR_ITEM_CODE],[VERSION],[GOODS_NAME],[GOODS_SPEC],[TECHNICAL_INDICATORS],[PRODUCE_STATE],[IS_SELF_INNVATION],[GOODS_MANUFACTURER],[SMALL_IMG],[GOODS_STATE],[MARKET_PRICE],[GOODS_CODE],[GOODS_YEAR],[CERT_CODE],[CERT_EXPIRY_DATE],[DIR_UUID],[PRO_PROPERTY],[UNCODE_ITEM_UUID],[PRODUCT_DIR_TYPE],[UNCODE_ITEM_NAME] from BC_GOODS where 1=1 "
                );
            QueryParameterCollection parameterCollection = new QueryParameterCollection();

            // Null and "" both skip this filter.
            if (goodsName != null && !goodsName.Equals(""))
            {
                // The '%' + @GOODS_NAME + '%' concatenation is done inside the SQL, so the value
                // stays a bound parameter and matches anywhere in the column; "pump" matches
                // "water pump set".
                sql.Append(" and GOODS_NAME like '%' + @GOODS_NAME + '%' ");
                parameterCollection.Add("@GOODS_NAME", goodsName);
            }
            if (manufacturer != null && !manufacturer.Equals(""))
            {
                sql.Append(" and GOODS_MANUFACTURER like '%' + @GOODS_MANUFACTURER + '%' ");
                parameterCollection.Add("@GOODS_MANUFACTURER", manufacturer);
            }
            if (certCode != null && !certCode.Equals(""))
            {
                sql.Append(" and CERT_CODE like '%' + @CERT_CODE + '%' ");
                parameterCollection.Add("@CERT_CODE", certCode);
            }
            if (isdir != null && !isdir.Equals(""))
            {
                // isdir "0" adds exact filters on PUR_ITEM_CODE and BRAND_ID plus a fixed
                // GOODS_YEAR value, and adds UNCODE_ITEM_NAME only when it is given; isdir "1"
                // restricts to one fixed GOODS_ID; any other value adds nothing.
                if (isdir.Equals("0"))
                {
                    if (uncodeItemName != null && !uncodeItemName.Equals(""))
                    {
                        sql.Append(" and UNCODE_ITEM_NAME=@UNCODE_ITEM_NAME ");
                        parameterCollection.Add("@UNCODE_ITEM_NAME", uncodeItemName);
                    }
                    sql.Append(" and PUR_ITEM_CODE=@PUR_ITEM_CODE and BRAND_ID=@BRAND_ID and GOODS_YEAR='2015'  ");
                    // A null code is bound as "", which matches only rows whose column holds an
                    // empty string. For example goodsName "pump", isdir "0" and purItemCode null
                    // give "... where 1=1 and GOODS_NAME like ... and PUR_ITEM_CODE=@PUR_ITEM_CODE
                    // and BRAND_ID=@BRAND_ID and GOODS_YEAR=..." with @PUR_ITEM_CODE set to "".
                    parameterCollection.Add("@PUR_ITEM_CODE", purItemCode ?? "");
                    parameterCollection.Add("@BRAND_ID", BrandId ?? "");
                }
                else if (isdir.Equals("1"))
                    sql.Append(" and GOODS_ID='c5e5b6e3675ccc901485f3a98cc58db5' ");
            }

            // The parameters collected above are passed with the finished text, one per
            // placeholder added.
            DataSet SetGoods = DataAccess.ExecuteDataset(sql.ToString(), parameterCollection);
            if (SetGoods != null)
            {
                // Only the first table is used; dt stays null when ExecuteDataset returned null.
                dt = SetGoods.Tables[0];
            }
            // Returns the raw DataTable, so callers convert rows themselves, for example with
            // DataRowToModel.
            return dt;
        }
        #endregion
    }
}
