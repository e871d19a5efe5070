/*
 * Reads and writes rows of the ENERGY_SAV_ITEM_INFO table and turns them into
 * EnergySavItemInfoModel objects. Each method builds SQL text, binds values through a
 * QueryParameterCollection and runs it on the inherited DataAccess. Returned DataRows go through
 * the shared DataRowToModel. SelectOneByPrimary and DeleteOneByPrimary only supply an ID=@ID
 * condition to SelectByCondation and DeleteByCondation. SelectAll, SelectByCondation, Insert,
 * Update and DeleteByCondation log any failure with its SQL text and rethrow it; the three lookup
 * methods at the top have no such handler.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// EnergySavItemInfoDal层
	/// </summary>
	public class EnergySavItemInfoDal : DalBaseComm
	{
		#region Static Variables & ColName DEFINE

		/// <summary>
		/// Columns
		/// </summary>
		private const string ColNames = @"[ID],[PUR_ITEM_CODE],[VERSION],[PUR_ITEM_NAME],[ITEM_TYPE],[ORDER_NUMBER],[IS_FORCED_PURCHASE],[PARENT_ITEM_CODE],[PARENT_ITEM_NAME],[PRODUCT_DIR_TYPE],[PRODUCT_DIR_ID],[PRODUCT_DIR_CODE],[PRODUCT_DIR_NAME],[REMARK]";
        /// <summary>
        /// TableName is spliced into the commands built with string.Format, while the three lookup
        /// queries name the table literally. ColNames lists fourteen bracketed columns in the same
        /// order as the Insert placeholders and leaves out IS_AVAILABLE, so rows from SelectAll and
        /// SelectByCondation never carry that column.
        /// </summary>
        private const string TableName = @"ENERGY_SAV_ITEM_INFO";
		#endregion

        /// <summary>
        /// Returns every available row (IS_AVAILABLE='1') whose PUR_ITEM_CODE equals itemCode, so
        /// despite the singular name the list may hold several models, and it is empty when nothing
        /// matches. A null itemCode is bound as an empty string, so it matches only rows whose code
        /// is empty, not rows where the code is NULL.
        /// </summary>
        public List<EnergySavItemInfoModel> SelectOneByItemCode(string itemCode)
        {
            List<EnergySavItemInfoModel> list = new List<EnergySavItemInfoModel>();
            StringBuilder builder = new StringBuilder();
            // select * also brings back IS_AVAILABLE and any other table columns; DataRowToModel
            // reads only the columns it knows and ignores the rest.
            builder.Append("select * from ENERGY_SAV_ITEM_INFO where PUR_ITEM_CODE=@PUR_ITEM_CODE and IS_AVAILABLE='1'");
            string sql = builder.ToString();

            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@PUR_ITEM_CODE", itemCode ?? string.Empty);
            DataSet pDataSet = DataAccess.ExecuteDataset(sql, pCollection);

            // The list is created up front, so a query with no rows returns an empty list rather
            // than null and callers can iterate it directly.
            if (pDataSet != null && pDataSet.Tables[0] != null)
            {
                foreach (DataRow dr in pDataSet.Tables[0].Rows)
                {
                    list.Add(DataRowToModel(dr));
                }
            }

            return list;
        }

        /// <summary>
        /// Same pattern as SelectOneByItemCode but filters on PARENT_ITEM_CODE, so the itemCode
        /// argument is treated as a parent code and the result is its available child rows; a null
        /// argument is again bound as an empty string.
        /// </summary>
        public List<EnergySavItemInfoModel> SelectOneByParCode(string itemCode)
        {
            List<EnergySavItemInfoModel> list = new List<EnergySavItemInfoModel>();
            StringBuilder builder = new StringBuilder();
            builder.Append("select * from ENERGY_SAV_ITEM_INFO where  PARENT_ITEM_CODE=@PARENT_ITEM_CODE and IS_AVAILABLE='1'");
            string sql = builder.ToString();

            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@PARENT_ITEM_CODE", itemCode ?? string.Empty);
            DataSet pDataSet = DataAccess.ExecuteDataset(sql, pCollection);

            if (pDataSet != null && pDataSet.Tables[0] != null)
            {
                foreach (DataRow dr in pDataSet.Tables[0].Rows)
                {
                    list.Add(DataRowToModel(dr));
                }
            }

            return list;
        }

        /// <summary>
        /// Finds available rows by PUR_ITEM_NAME but selects only ID, so the string returned is the
        /// ID of the first row, not PUR_ITEM_CODE. With several rows sharing a name the query has
        /// no order by, so which ID comes first is up to the database. Returns null when nothing
        /// matches.
        /// </summary>
        public string SelectCodeByItemName(string itemName)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select ID from ENERGY_SAV_ITEM_INFO where  PUR_ITEM_NAME=@PUR_ITEM_NAME and IS_AVAILABLE='1'");
            string sql = builder.ToString();

            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@PUR_ITEM_NAME", itemName ?? string.Empty);
            DataSet pDataSet = DataAccess.ExecuteDataset(sql, pCollection);

            if (pDataSet != null && pDataSet.Tables[0] != null)
            {
                DataTable dt = pDataSet.Tables[0];
                // Rows[0][0] is the ID column because it is the only column selected.
                if (dt != null && dt.Rows.Count > 0)
                    return pDataSet.Tables[0].Rows[0][0].ToString();
            }

            return null;
        }
        
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public EnergySavItemInfoDal()
            : base() { }
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public EnergySavItemInfoDal(IDataAccess pDataaccess) 
            : base(pDataaccess) { }
        
        #endregion 构造函数
        
        #region SelectAll 查询数据库表数据

        /// <summary>
        /// SelectAll 查询数据库表数据
        /// </summary>
        /// <returns>EnergySavItemInfo List</returns>
        public List<EnergySavItemInfoModel> SelectAll()
        {
            // commandText is declared outside the try so the catch block can log the exact SQL
            // that failed.
            string commandText = string.Empty;
            DataTable dataTable = null;
            try
            {
                // No IS_AVAILABLE filter is applied here, unlike the lookups above, so unavailable
                // rows are returned as well.
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                    commandText = string.Format("select {0} from {1}", ColNames,TableName);
                else
                    commandText = string.Format("select {0} from {1}", ColNames, TableName);

                // Only the first table of the returned DataSet is read.
                dataTable = this.DataAccess.ExecuteDataset(commandText).Tables[0];
            }
            catch(Exception ex)
            {
                // The error is logged with the class and method name and the SQL, then rethrown,
                // so the caller still sees the failure and the list below is never built.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "EnergySavItemInfoDal", ex.Message, commandText));
                throw ex;
            }

            // Capacity is set to the row count, so the list never grows while it is filled.
            List<EnergySavItemInfoModel> list = new List<EnergySavItemInfoModel>(dataTable.Rows.Count);

            foreach (DataRow dr in dataTable.Rows)
            {
                list.Add(DataRowToModel(dr));
            }

            return list;
        }

        #endregion SelectAll 查询数据库表数据
        
        #region SelectByCondation 根据条件查询数据库表数据

        /// <summary>
        /// SelectByCondation 根据条件查询数据库表数据
        /// </summary>
        /// <param name="pCondation">条件 and {0} = @{0}, {0}条件参数名称, {0}可以替代</param>
        /// <param name="pCollection">SQL参数</param>
		/// <returns>DataTable</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // An empty condition or an empty parameter collection is refused before any SQL is
            // built, so this method cannot read the whole table; SelectAll does that.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("EnergySavItemInfoDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string commandText = string.Empty;
            DataTable dataTable = null;
            try
            {
                // pCondation is placed verbatim after where, so it must be a complete predicate
                // whose parameter names match pCollection, for example "ID=@ID" with @ID added to
                // the collection.
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                    commandText = string.Format("select {0} from {1} where {2}", ColNames,TableName,pCondation);
                else
                    commandText = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);

                // The raw DataTable is returned, not models; callers convert rows themselves with
                // DataRowToModel, as SelectOneByPrimary does.
                dataTable = this.DataAccess.ExecuteDataset(commandText, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "EnergySavItemInfoDal", ex.Message, commandText));
                throw ex;
            }

            return dataTable;

        }

        #endregion SelectByCondation 根据条件查询数据库表数据

        #region SelectOneByPrimary 根据主键获得实体类

        /// <summary>
        /// SelectOneByPrimary 根据主键获得实体类
        /// </summary>
        /// <param name="pId"></param>
        /// <returns>EnergySavItemInfo</returns>
        public EnergySavItemInfoModel SelectOneByPrimary(string pId)
        {
            // pId is bound unchanged. Only the first matching row is turned into a model, so if an
            // ID occurred twice the later rows would be dropped; with no match the result is null.
            QueryParameterCollection pCollection = new QueryParameterCollection();
			pCollection.Add("@ID",pId);
            // Going through SelectByCondation means a database failure is logged there and
            // rethrown to this method's caller.
            DataTable dataTable = SelectByCondation("ID=@ID", pCollection);
            
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                return DataRowToModel(dataTable.Rows[0]);
            }

            return null;
        }

        #endregion SelectOneByPrimary 根据主键获得实体类

        #region 插入数据

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="pEnergySavItemInfo">对象实体</param>
        /// <returns>bool</returns>
        public bool Insert(EnergySavItemInfoModel pEnergySavItemInfo)
        {
            // ID is taken from the model like every other column; nothing in this method generates
            // a key value.
            bool result = false;
            string commandText = string.Empty;
            // Placeholders follow ColNames one for one, so the Nth listed column receives the Nth
            // parameter.
            string values = @"@ID,@PUR_ITEM_CODE,@VERSION,@PUR_ITEM_NAME,@ITEM_TYPE,@ORDER_NUMBER,@IS_FORCED_PURCHASE,@PARENT_ITEM_CODE,@PARENT_ITEM_NAME,@PRODUCT_DIR_TYPE,@PRODUCT_DIR_ID,@PRODUCT_DIR_CODE,@PRODUCT_DIR_NAME,@REMARK";
			string cols = ColNames;

            try
            {
				if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                    commandText = string.Format("insert into {0}({1}) values({2}) ", TableName, cols, values);
				
				else
                    commandText = string.Format("insert into {0}({1}) values({2}) ", TableName, cols, values);
                
				QueryParameterCollection pCollection = new QueryParameterCollection();
                // Each empty string on the model is set to null on the model itself before
                // binding, so it is stored as NULL and the caller's object is changed. For
                // example, Remark "" becomes null, while Remark " " is kept, because only Length 0
                // is checked.
                if (pEnergySavItemInfo.Id != null && pEnergySavItemInfo.Id.Length == 0) { pEnergySavItemInfo.Id = null; }
                pCollection.Add("@ID", pEnergySavItemInfo.Id);
                if (pEnergySavItemInfo.PurItemCode != null && pEnergySavItemInfo.PurItemCode.Length == 0) { pEnergySavItemInfo.PurItemCode = null; }
                pCollection.Add("@PUR_ITEM_CODE", pEnergySavItemInfo.PurItemCode);
                if (pEnergySavItemInfo.Version != null && pEnergySavItemInfo.Version.Length == 0) { pEnergySavItemInfo.Version = null; }
                pCollection.Add("@VERSION", pEnergySavItemInfo.Version);
                if (pEnergySavItemInfo.PurItemName != null && pEnergySavItemInfo.PurItemName.Length == 0) { pEnergySavItemInfo.PurItemName = null; }
                pCollection.Add("@PUR_ITEM_NAME", pEnergySavItemInfo.PurItemName);
                if (pEnergySavItemInfo.ItemType != null && pEnergySavItemInfo.ItemType.Length == 0) { pEnergySavItemInfo.ItemType = null; }
                pCollection.Add("@ITEM_TYPE", pEnergySavItemInfo.ItemType);
                // OrderNumber is bound as it is, without the empty-to-null step used for the
                // string fields.
                pCollection.Add("@ORDER_NUMBER", pEnergySavItemInfo.OrderNumber);
                if (pEnergySavItemInfo.IsForcedPurchase != null && pEnergySavItemInfo.IsForcedPurchase.Length == 0) { pEnergySavItemInfo.IsForcedPurchase = null; }
                pCollection.Add("@IS_FORCED_PURCHASE", pEnergySavItemInfo.IsForcedPurchase);
                if (pEnergySavItemInfo.ParentItemCode != null && pEnergySavItemInfo.ParentItemCode.Length == 0) { pEnergySavItemInfo.ParentItemCode = null; }
                pCollection.Add("@PARENT_ITEM_CODE", pEnergySavItemInfo.ParentItemCode);
                if (pEnergySavItemInfo.ParentItemName != null && pEnergySavItemInfo.ParentItemName.Length == 0) { pEnergySavItemInfo.ParentItemName = null; }
                pCollection.Add("@PARENT_ITEM_NAME", pEnergySavItemInfo.ParentItemName);
                if (pEnergySavItemInfo.ProductDirType != null && pEnergySavItemInfo.ProductDirType.Length == 0) { pEnergySavItemInfo.ProductDirType = null; }
                pCollection.Add("@PRODUCT_DIR_TYPE", pEnergySavItemInfo.ProductDirType);
                if (pEnergySavItemInfo.ProductDirId != null && pEnergySavItemInfo.ProductDirId.Length == 0) { pEnergySavItemInfo.ProductDirId = null; }
                pCollection.Add("@PRODUCT_DIR_ID", pEnergySavItemInfo.ProductDirId);
                if (pEnergySavItemInfo.ProductDirCode != null && pEnergySavItemInfo.ProductDirCode.Length == 0) { pEnergySavItemInfo.ProductDirCode = null; }
                pCollection.Add("@PRODUCT_DIR_CODE", pEnergySavItemInfo.ProductDirCode);
                if (pEnergySavItemInfo.ProductDirName != null && pEnergySavItemInfo.ProductDirName.Length == 0) { pEnergySavItemInfo.ProductDirName = null; }
                pCollection.Add("@PRODUCT_DIR_NAME", pEnergySavItemInfo.ProductDirName);
                if (pEnergySavItemInfo.Remark != null && pEnergySavItemInfo.Remark.Length == 0) { pEnergySavItemInfo.Remark = null; }
                pCollection.Add("@REMARK", pEnergySavItemInfo.Remark);

                // true means the database reported at least one affected row; a failure does not
                // return false but is logged and rethrown below.
                result = this.DataAccess.ExecuteNonQuery(commandText, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "EnergySavItemInfoDal", ex.Message, commandText));
                throw ex;
            }

            return result;
        }

        #endregion 插入数据

        #region 更新数据

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="pEnergySavItemInfo">对象实体</param>
        public bool Update(EnergySavItemInfoModel pEnergySavItemInfo)
        {
            // Rewrites every non-key column of the row whose ID equals the model's Id. Fields left
            // null on the model overwrite stored values with NULL rather than being skipped, so
            // the model should be fully loaded before calling.
            bool result = false;
            string commandText = string.Empty;
            string values = @"[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[VERSION]=@VERSION,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[ITEM_TYPE]=@ITEM_TYPE,[ORDER_NUMBER]=@ORDER_NUMBER,[IS_FORCED_PURCHASE]=@IS_FORCED_PURCHASE,[PARENT_ITEM_CODE]=@PARENT_ITEM_CODE,[PARENT_ITEM_NAME]=@PARENT_ITEM_NAME,[PRODUCT_DIR_TYPE]=@PRODUCT_DIR_TYPE,[PRODUCT_DIR_ID]=@PRODUCT_DIR_ID,[PRODUCT_DIR_CODE]=@PRODUCT_DIR_CODE,[PRODUCT_DIR_NAME]=@PRODUCT_DIR_NAME,[REMARK]=@REMARK";
            // Only ID is matched, so at most the rows sharing that key are changed.
            string condation = @"[ID]=@ID";

            try
            {
				if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                    commandText = string.Format("update {0} set {1} where {2}", TableName,values, condation);
				else
                    commandText = string.Format("update {0} set {1} where {2}", TableName,values, condation);
	
                QueryParameterCollection pCollection = new QueryParameterCollection();
                // Same empty-to-null step as in Insert, again changing the caller's model.
                if (pEnergySavItemInfo.PurItemCode != null && pEnergySavItemInfo.PurItemCode.Length == 0) { pEnergySavItemInfo.PurItemCode = null; }
                pCollection.Add("@PUR_ITEM_CODE", pEnergySavItemInfo.PurItemCode);
                if (pEnergySavItemInfo.Version != null && pEnergySavItemInfo.Version.Length == 0) { pEnergySavItemInfo.Version = null; }
                pCollection.Add("@VERSION", pEnergySavItemInfo.Version);
                if (pEnergySavItemInfo.PurItemName != null && pEnergySavItemInfo.PurItemName.Length == 0) { pEnergySavItemInfo.PurItemName = null; }
                pCollection.Add("@PUR_ITEM_NAME", pEnergySavItemInfo.PurItemName);
                if (pEnergySavItemInfo.ItemType != null && pEnergySavItemInfo.ItemType.Length == 0) { pEnergySavItemInfo.ItemType = null; }
                pCollection.Add("@ITEM_TYPE", pEnergySavItemInfo.ItemType);
                pCollection.Add("@ORDER_NUMBER", pEnergySavItemInfo.OrderNumber);
                if (pEnergySavItemInfo.IsForcedPurchase != null && pEnergySavItemInfo.IsForcedPurchase.Length == 0) { pEnergySavItemInfo.IsForcedPurchase = null; }
                pCollection.Add("@IS_FORCED_PURCHASE", pEnergySavItemInfo.IsForcedPurchase);
                if (pEnergySavItemInfo.ParentItemCode != null && pEnergySavItemInfo.ParentItemCode.Length == 0) { pEnergySavItemInfo.ParentItemCode = null; }
                pCollection.Add("@PARENT_ITEM_CODE", pEnergySavItemInfo.ParentItemCode);
                if (pEnergySavItemInfo.ParentItemName != null && pEnergySavItemInfo.ParentItemName.Length == 0) { pEnergySavItemInfo.ParentItemName = null; }
                pCollection.Add("@PARENT_ITEM_NAME", pEnergySavItemInfo.ParentItemName);
                if (pEnergySavItemInfo.ProductDirType != null && pEnergySavItemInfo.ProductDirType.Length == 0) { pEnergySavItemInfo.ProductDirType = null; }
                pCollection.Add("@PRODUCT_DIR_TYPE", pEnergySavItemInfo.ProductDirType);
                if (pEnergySavItemInfo.ProductDirId != null && pEnergySavItemInfo.ProductDirId.Length == 0) { pEnergySavItemInfo.ProductDirId = null; }
                pCollection.Add("@PRODUCT_DIR_ID", pEnergySavItemInfo.ProductDirId);
                if (pEnergySavItemInfo.ProductDirCode != null && pEnergySavItemInfo.ProductDirCode.Length == 0) { pEnergySavItemInfo.ProductDirCode = null; }
                pCollection.Add("@PRODUCT_DIR_CODE", pEnergySavItemInfo.ProductDirCode);
                if (pEnergySavItemInfo.ProductDirName != null && pEnergySavItemInfo.ProductDirName.Length == 0) { pEnergySavItemInfo.ProductDirName = null; }
                pCollection.Add("@PRODUCT_DIR_NAME", pEnergySavItemInfo.ProductDirName);
                if (pEnergySavItemInfo.Remark != null && pEnergySavItemInfo.Remark.Length == 0) { pEnergySavItemInfo.Remark = null; }
                pCollection.Add("@REMARK", pEnergySavItemInfo.Remark);
			    // @ID is added last, after the set values, matching its position at the end of the
			    // command text. Id gets no empty-to-null step, so an empty Id is bound as an empty
			    // string.
			    pCollection.Add("@ID",pEnergySavItemInfo.Id);

                // false means no row had that ID; a missing row is not inserted here.
                result = this.DataAccess.ExecuteNonQuery(commandText, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "EnergySavItemInfoDal", ex.Message, commandText));
                throw ex;
            }

            return result;
        }

        #endregion 更新数据

        #region 按条件删除数据

        /// <summary>
        /// 按条件删除数据
        /// </summary>
        /// <param name="pCondation">条件 and {0} = @{0}, {0}条件参数名称, {0}可以替代</param>
        /// <param name="pCollection">SQL参数</param>
        /// <returns>bool</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Deletes every row matching pCondation and returns true if at least one row went.
            bool result = false;

            // A condition and at least one parameter are required, which blocks a delete with no
            // where clause through this method.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("EnergySavItemInfoDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string commandText = string.Empty;
            try
            {
				// As in SelectByCondation, pCondation is inserted verbatim, so its parameter names
				// must match pCollection.
				if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                    commandText = string.Format("delete from {0} where {1}", TableName,pCondation);
				else
                    commandText = string.Format("delete from {0} where {1}", TableName,pCondation);
	
                // Any number of rows may be removed when the condition matches several; the result
                // only says whether the count was above zero.
                result = this.DataAccess.ExecuteNonQuery(commandText, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "EnergySavItemInfoDal", ex.Message, commandText));
                throw ex;
            }

            return result;
        }

        #endregion 按条件删除数据

        #region 按照主键删除数据

        /// <summary>
        /// 按照主键删除数据
        /// </summary>
        /// <param name="pId"></param>
        public bool DeleteOneByPrimary(string pId)
        {
   			// Builds the ID=@ID condition and reuses DeleteByCondation, so its guard, logging and
   			// rethrow apply; true means a row with that ID was deleted.
   			QueryParameterCollection pCollection = new QueryParameterCollection();
			pCollection.Add("@ID",pId);
            return DeleteByCondation("ID=@ID", pCollection);
        }

        #endregion 按照主键删除数据
        
        #region 数据行转换

        /// <summary>
        /// 数据行转换成实体
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>
        /// EnergySavItemInfo
        /// </returns>
        public EnergySavItemInfoModel DataRowToModel(DataRow dr)
        {
            // Each field is copied only when the row's table has the column and the value is not
            // DBNull, so partial results such as "select ID" or select * both work, and absent or
            // NULL columns leave the model's default. Copied strings are trimmed, so "A01  "
            // becomes "A01".
            EnergySavItemInfoModel pEnergySavItemInfo = new EnergySavItemInfoModel();  
			
			if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"])) { pEnergySavItemInfo.Id = dr["ID"].ToString().Trim(); }
			if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"])) { pEnergySavItemInfo.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim(); }
			if (dr.Table.Columns.Contains("VERSION") && dr["VERSION"] != null && !Convert.IsDBNull(dr["VERSION"])) { pEnergySavItemInfo.Version = dr["VERSION"].ToString().Trim(); }
			if (dr.Table.Columns.Contains("PUR_ITEM_NAME") && dr["PUR_ITEM_NAME"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NAME"])) { pEnergySavItemInfo.PurItemName = dr["PUR_ITEM_NAME"].ToString().Trim(); }
			if (dr.Table.Columns.Contains("ITEM_TYPE") && dr["ITEM_TYPE"] != null && !Convert.IsDBNull(dr["ITEM_TYPE"])) { pEnergySavItemInfo.ItemType = dr["ITEM_TYPE"].ToString().Trim(); }
            // ORDER_NUMBER is read as text, trimmed and parsed with double.TryParse under the
            // current culture. For example, " 12.5 " gives 12.5, while an empty value or one that
            // does not parse, such as "n/a", leaves OrderNumber unset and raises no error.
            if (dr.Table.Columns.Contains("ORDER_NUMBER") && dr["ORDER_NUMBER"] != null && !Convert.IsDBNull(dr["ORDER_NUMBER"])) 
            {
                string ORDER_NUMBER = dr["ORDER_NUMBER"].ToString().Trim();
                if (!string.IsNullOrEmpty(ORDER_NUMBER))
                {
                    double dORDER_NUMBER;
                    if (double.TryParse(ORDER_NUMBER, out dORDER_NUMBER))
                    {
                        pEnergySavItemInfo.OrderNumber = dORDER_NUMBER;
                    }
                }             
            }
			if (dr.Table.Columns.Contains("IS_FORCED_PURCHASE") && dr["IS_FORCED_PURCHASE"] != null && !Convert.IsDBNull(dr["IS_FORCED_PURCHASE"])) { pEnergySavItemInfo.IsForcedPurchase = dr["IS_FORCED_PURCHASE"].ToString().Trim(); }
			if (dr.Table.Columns.Contains("PARENT_ITEM_CODE") && dr["PARENT_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PARENT_ITEM_CODE"])) { pEnergySavItemInfo.ParentItemCode = dr["PARENT_ITEM_CODE"].ToString().Trim(); }
			if (dr.Table.Columns.Contains("PARENT_ITEM_NAME") && dr["PARENT_ITEM_NAME"] != null && !Convert.IsDBNull(dr["PARENT_ITEM_NAME"])) { pEnergySavItemInfo.ParentItemName = dr["PARENT_ITEM_NAME"].ToString().Trim(); }
			if (dr.Table.Columns.Contains("PRODUCT_DIR_TYPE") && dr["PRODUCT_DIR_TYPE"] != null && !Convert.IsDBNull(dr["PRODUCT_DIR_TYPE"])) { pEnergySavItemInfo.ProductDirType = dr["PRODUCT_DIR_TYPE"].ToString().Trim(); }
			if (dr.Table.Columns.Contains("PRODUCT_DIR_ID") && dr["PRODUCT_DIR_ID"] != null && !Convert.IsDBNull(dr["PRODUCT_DIR_ID"])) { pEnergySavItemInfo.ProductDirId = dr["PRODUCT_DIR_ID"].ToString().Trim(); }
			if (dr.Table.Columns.Contains("PRODUCT_DIR_CODE") && dr["PRODUCT_DIR_CODE"] != null && !Convert.IsDBNull(dr["PRODUCT_DIR_CODE"])) { pEnergySavItemInfo.ProductDirCode = dr["PRODUCT_DIR_CODE"].ToString().Trim(); }
			if (dr.Table.Columns.Contains("PRODUCT_DIR_NAME") && dr["PRODUCT_DIR_NAME"] != null && !Convert.IsDBNull(dr["PRODUCT_DIR_NAME"])) { pEnergySavItemInfo.ProductDirName = dr["PRODUCT_DIR_NAME"].ToString().Trim(); }
			if (dr.Table.Columns.Contains("REMARK") && dr["REMARK"] != null && !Convert.IsDBNull(dr["REMARK"])) { pEnergySavItemInfo.Remark = dr["REMARK"].ToString().Trim(); }

            // A new model is returned for every row; nothing is cached between calls.
            return pEnergySavItemInfo;
        }

        #endregion 数据行转换
    }
}
