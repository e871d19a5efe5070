/*
 * Reads and writes rows of the ITEM_ELEMENT table and maps each row to an ItemElementModel. Each
 * filtered read builds a WHERE fragment and a QueryParameterCollection, then passes both to
 * SelectByCondation. That method prefixes the shared column list and table name and runs the query
 * through the inherited DataAccess, and the List-returning wrappers convert each row with
 * DataRowToModel. Rows form a tree through PARENT_ITEM_CODE, which GetSubItems walks one level
 * down and UpdateLeafState uses to recompute IS_LEAF. Insert, Update and DeleteByCondation send
 * parameterized statements through ExecuteNonQuery and count success as at least one affected row;
 * the methods that run SQL directly log the message and SQL text, then rethrow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System.Data.OleDb;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// 数据库操作类，表对应的Dal类。
	/// </summary>
	public class ItemElementDal : DalBase
	{
		/// <summary>
		/// Column list shared by SelectAll, SelectByCondation and Insert; Insert pairs it position
		/// by position with its placeholder list, so a column added here needs a matching
		/// placeholder there, an entry in Update's SET list and a branch in DataRowToModel.
		/// </summary>
		private const string ColNames = "[ITEM_ELEMENT_CODE],[ITEM_ELEMENT_NAME],[PUR_ITEM_CODE],[IS_AVAILABLE],[REMARK_INFO],[REQUIRED],[PARENT_ITEM_CODE],[CONFIG_TYPE],[IS_LEAF]";
		/// <summary>
		/// Table name inserted into every statement this class builds.
		/// </summary>
		private const string TableName = "ITEM_ELEMENT";

        /// <summary>
        /// 根据采购科目代码查询
        /// </summary>
        /// <param name="pPurItemCode"></param>
        /// <returns></returns>
        public List<ItemElementModel> SelectAllByPurItem(string pPurItemCode,string pConfigType)
        {
            // Returns null rather than an empty list when SelectAllByPurItem1 returns null or
            // yields no rows, so callers must check for null before iterating.
            List<ItemElementModel> mList = null;
            DataTable mDt = this.SelectAllByPurItem1(pPurItemCode, pConfigType);
            if (mDt != null && mDt.Rows.Count > 0)
            {
                mList = new List<ItemElementModel>(mDt.Rows.Count);
                for (int i = 0; i < mDt.Rows.Count; i++)
                {
                    mList.Add(this.DataRowToModel(mDt.Rows[i]));
                }
            }
            return mList;
        }

        /// <summary>
        /// 部门
        /// </summary>
        /// <returns></returns>
        public List<ItemElementModel> SelectAllDept()
        {
            // Same null-on-empty convention as SelectAllByPurItem; the rows come from
            // SelectAllDept1, which takes no input.
            List<ItemElementModel> mList = null;
            DataTable mDt = this.SelectAllDept1();
            if (mDt != null && mDt.Rows.Count > 0)
            {
                mList = new List<ItemElementModel>(mDt.Rows.Count);
                for (int i = 0; i < mDt.Rows.Count; i++)
                {
                    mList.Add(this.DataRowToModel(mDt.Rows[i]));
                }
            }
            return mList;
        }
        /// <summary>
        /// 查询部门
        /// </summary>
        /// <returns></returns>
        private DataTable SelectAllDept1() 
        {
            QueryParameterCollection mCollection = new QueryParameterCollection();
            string mCondation;
            // The threshold is passed as the char '1', and the condition keeps available rows
            // whose CONFIG_TYPE is greater than it, the opposite side of the CONFIG_TYPE<= test
            // used by the purchase-item queries.
            mCollection.Add(new QueryParameter("@CONFIG_TYPE", '1'));
            mCondation = " CONFIG_TYPE>@CONFIG_TYPE and IS_AVAILABLE ='1' ";
            return this.SelectByCondation(mCondation, mCollection);
        }
        /// <summary>
        /// 根据采购科目代码查询
        /// </summary>
        /// <param name="pPurItemCode"></param>
        /// <returns></returns>
        public DataTable SelectAllByPurItem1(string pPurItemCode, string pConfigType)
        {
            // Delegates with a null name, so the name filter in the overload below is skipped.
            return SelectAllByPurItem1(pPurItemCode, pConfigType, null);
        }
        public DataTable SelectAllByPurItem1(string pPurItemCode, string pConfigType, string ItemName)
        {
            QueryParameterCollection mCollection = new QueryParameterCollection();
            string mCondation = "";
            mCollection.Add(new QueryParameter("@PUR_ITEM_CODE", pPurItemCode));
            // When pConfigType fails the IsNullOrDBNull check, null is returned without querying,
            // and the parameter already added is discarded with the collection.
            if (pConfigType.IsNullOrDBNull())
                return null;
            // Parameters are added in the same order as their placeholders appear in the condition
            // (@PUR_ITEM_CODE, @CONFIG_TYPE, then optionally @ITEM_ELEMENT_NAME), so new filters
            // should keep that alignment.
            mCollection.Add(new QueryParameter("@CONFIG_TYPE", pConfigType));
            mCondation = "PUR_ITEM_CODE=@PUR_ITEM_CODE and CONFIG_TYPE<=@CONFIG_TYPE ";

            if (!ItemName.IsNullOrDBNull())
            {
                // Wraps the name in % wildcards for a contains match: ItemName "pen" becomes
                // "%pen%", which matches names that have "pen" anywhere in them.
                mCollection.Add(new QueryParameter("@ITEM_ELEMENT_NAME", "%" + ItemName + "%"));
                mCondation += " and ITEM_ELEMENT_NAME like @ITEM_ELEMENT_NAME";
            }

            // Keeps only top-level rows, whose PARENT_ITEM_CODE is null or '0', that are also
            // available, and sorts REQUIRED descending; the ORDER BY travels inside the WHERE
            // fragment because SelectByCondation appends the whole fragment after "where".
            mCondation += " and ( IsNull(PARENT_ITEM_CODE)or PARENT_ITEM_CODE='0') and IS_AVAILABLE ='1'order by REQUIRED desc";
            return this.SelectByCondation(mCondation, mCollection);
        }

        /// <summary>
        /// Same purchase-item, config-type and name filters as SelectAllByPurItem1, but without the
        /// top-level, availability and ordering clauses, so child rows and unavailable rows are
        /// returned too, in no set order.
        /// </summary>
        public DataTable SelectAllByPurItem2(string pPurItemCode, string pConfigType, string ItemName)
        {
            QueryParameterCollection mCollection = new QueryParameterCollection();
            string mCondation = "";
            mCollection.Add(new QueryParameter("@PUR_ITEM_CODE", pPurItemCode));
            if (pConfigType.IsNullOrDBNull())
                return null;
            mCollection.Add(new QueryParameter("@CONFIG_TYPE", pConfigType));
            mCondation = "PUR_ITEM_CODE=@PUR_ITEM_CODE and CONFIG_TYPE<=@CONFIG_TYPE ";

            if (!ItemName.IsNullOrDBNull())
            {
                mCollection.Add(new QueryParameter("@ITEM_ELEMENT_NAME", "%" + ItemName + "%"));
                mCondation += " and ITEM_ELEMENT_NAME like @ITEM_ELEMENT_NAME";
            }
            return this.SelectByCondation(mCondation, mCollection);
        }
        public string GetName(string ItemElementCode)
        {
            // Looks up the row by primary key and returns only its name.
            return SelectOneByPrimary(ItemElementCode).ItemElementName;
        }
        /// <summary>
        /// 更新叶子
        /// </summary>
        /// <param name="ItemElementCode"></param>
        /// <returns></returns>
        public bool UpdateLeafState(string ItemElementCode)
        {
            // Children are fetched before the element itself is loaded; GetSubItems returns null
            // when there are none, which the check below treats the same as an empty list.
            List<ItemElementModel> l = GetSubItems(ItemElementCode);
            ItemElementModel mItem = SelectOneByPrimary(ItemElementCode);
            // Example: an element with two child rows gets IsLeaf "0"; once both children are
            // gone, a second call sets it to "1".
            if (l == null || l.Count == 0)
            {
                mItem.IsLeaf = "1";
            }
            else
                mItem.IsLeaf = "0";
            // Update rewrites every non-key column from mItem, not just IS_LEAF, and returns false
            // when no row matches the code.
            return Update(mItem);
        }

        /// <summary>
        /// 获取下级
        /// </summary>
        /// <param name="ItemElementCode"></param>
        /// <returns></returns>
        public List<ItemElementModel> GetSubItems(string ItemElementCode)
        {
            // Returns null when there are no children, matching the other list wrappers.
            List<ItemElementModel> mList = null;
            DataTable mDt = GetSubItems1(ItemElementCode);
            if (mDt != null && mDt.Rows.Count > 0)
            {
                mList = new List<ItemElementModel>(mDt.Rows.Count);
                for (int i = 0; i < mDt.Rows.Count; i++)
                {
                    mList.Add(this.DataRowToModel(mDt.Rows[i]));
                }
            }
            return mList;
        }

        /// <summary>
        /// 获取下级
        /// </summary>
        /// <param name="ItemElementCode"></param>
        /// <returns></returns>
        private DataTable GetSubItems1(string ItemElementCode)
        {
            QueryParameterCollection mCollection = new QueryParameterCollection();
            mCollection.Add(new QueryParameter("@PARENT_ITEM_CODE", ItemElementCode));
            // Returns direct children only, REQUIRED descending; reaching grandchildren takes
            // another call per child.
            return this.SelectByCondation("PARENT_ITEM_CODE=@PARENT_ITEM_CODE order by REQUIRED desc", mCollection);
        }

        #region 对应基本单表操作的数据获取方法
        /// <summary>
        /// 构造函数。
        /// </summary>
        public ItemElementDal()
			: base()
		{
		}

		/// <summary>
		/// 构造函数。
		/// </summary>
		public ItemElementDal(IDataAccess pDataaccess)
			: base(pDataaccess)
		{
		}

		/// <summary>
		/// 查询所有数据。
		/// </summary>
		/// <returns></returns>
		public List<ItemElementModel> SelectAll()
		{
			string mSql = string.Empty;
			DataTable mTable = null;
			try
			{
				// Both switch branches build the same statement, so the result does not depend on
				// DatabaseType; with no WHERE clause every row is returned, available or not.
				switch (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType)
				{
					case DatabaseType.SqlServer:
						mSql = string.Format("select {0} from {1}", ColNames, TableName);
						break;
					default:
						mSql = string.Format("select {0} from {1}", ColNames, TableName);
						break;
				}
				// Only the first table of the returned DataSet is read.
				mTable = DataAccess.ExecuteDataset(mSql).Tables[0];
			}
			catch (Exception mEx)
			{
				Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ItemElementDal", mEx.Message, mSql));
				throw mEx;
			}
			// Unlike the filtered wrappers, this returns an empty list, not null, when the table
			// has no rows.
			List<ItemElementModel> mList = new List<ItemElementModel>(mTable.Rows.Count);
			foreach (DataRow mDr in mTable.Rows)
			{
				mList.Add(DataRowToModel(mDr));
			}
			return mList;
		}

		/// <summary>
		/// 根据条件查找表数据。
		/// </summary>
		/// <param name="pCondation">条件</param>
		/// <param name="pCollection">查询参数集合</param>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// An empty condition or an empty parameter collection makes this method throw, so each
			// caller must supply at least one parameter; SelectAll is the one read in this class
			// that does not go through here.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
			{
				throw new Exception("ItemElementDal->SelectByCondation[0]->查询条件不能为空。");
			}
			string mSql = string.Empty;
			DataTable mTable = null;
			try
			{
				switch (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType)
				{
					case DatabaseType.SqlServer:
						// pCondation is placed verbatim after "where", so it can also carry an
						// ORDER BY: "PARENT_ITEM_CODE=@PARENT_ITEM_CODE order by REQUIRED desc"
						// yields "select [ITEM_ELEMENT_CODE],... from ITEM_ELEMENT where
						// PARENT_ITEM_CODE=@PARENT_ITEM_CODE order by REQUIRED desc".
						mSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
						break;
					default:
						mSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
						break;
				}
				mTable = DataAccess.ExecuteDataset(mSql, pCollection).Tables[0];
			}
			catch (Exception mEx)
			{
				// Logs the message together with the full SQL text, then rethrows to the caller.
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ItemElementDal", mEx.Message, mSql));
				throw mEx;
			}
			return mTable;
		}

		/// <summary>
		/// 根据ItemElementCode查询数据
		/// </summary>
		/// <returns>根据对应数据得到的数据模型</returns>
		public ItemElementModel SelectOneByPrimary(string pItemElementCode)
		{
			QueryParameterCollection mCollection = new QueryParameterCollection();
			mCollection.Add("@ITEM_ELEMENT_CODE", pItemElementCode);
			DataTable mTable = SelectByCondation("ITEM_ELEMENT_CODE=@ITEM_ELEMENT_CODE", mCollection);
			// Only the first matching row is mapped; null is returned when the code is not found.
			if (mTable != null && mTable.Rows.Count > 0)
			{
				return DataRowToModel(mTable.Rows[0]);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 插入一条数据到数据表中。
		/// </summary>
		/// <returns>如果插入一条数据成功，返回true；否则，返回false。</returns>
		public bool Insert(ItemElementModel pItemElement)
		{
			bool mResult = false;
			string mSql = string.Empty;
			// Nine placeholders in the same order as the nine columns in ColNames; the parameters
			// below are added in that order too.
			string mParmsName = "@ITEM_ELEMENT_CODE,@ITEM_ELEMENT_NAME,@PUR_ITEM_CODE,@IS_AVAILABLE,@REMARK_INFO,@REQUIRED,@PARENT_ITEM_CODE,@CONFIG_TYPE,@IS_LEAF";
			string mColNames = ColNames;
			try
			{
				switch (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType)
				{
					case DatabaseType.SqlServer:
						mSql = string.Format("insert into {0}({1}) values({2}) ", TableName, mColNames, mParmsName);
						break;
					default:
						mSql = string.Format("insert into {0}({1}) values({2}) ", TableName, mColNames, mParmsName);
						break;
				}
				QueryParameterCollection mCollection = new QueryParameterCollection();
				// Each empty string is turned into null before it is bound, and the assignment
				// changes the caller's model object itself, so after Insert its empty properties
				// read as null.
				if (pItemElement.ItemElementCode != null && pItemElement.ItemElementCode.Length == 0) pItemElement.ItemElementCode = null;
				mCollection.Add("@ITEM_ELEMENT_CODE", pItemElement.ItemElementCode);
				if (pItemElement.ItemElementName != null && pItemElement.ItemElementName.Length == 0) pItemElement.ItemElementName = null;
				mCollection.Add("@ITEM_ELEMENT_NAME", pItemElement.ItemElementName);
				if (pItemElement.PurItemCode != null && pItemElement.PurItemCode.Length == 0) pItemElement.PurItemCode = null;
				mCollection.Add("@PUR_ITEM_CODE", pItemElement.PurItemCode);
				if (pItemElement.IsAvailable != null && pItemElement.IsAvailable.Length == 0) pItemElement.IsAvailable = null;
				mCollection.Add("@IS_AVAILABLE", pItemElement.IsAvailable);
				if (pItemElement.RemarkInfo != null && pItemElement.RemarkInfo.Length == 0) pItemElement.RemarkInfo = null;
				mCollection.Add("@REMARK_INFO", pItemElement.RemarkInfo);
				if (pItemElement.Required != null && pItemElement.Required.Length == 0) pItemElement.Required = null;
				mCollection.Add("@REQUIRED", pItemElement.Required);
				if (pItemElement.ParentItemCode != null && pItemElement.ParentItemCode.Length == 0) pItemElement.ParentItemCode = null;
				mCollection.Add("@PARENT_ITEM_CODE", pItemElement.ParentItemCode);
				if (pItemElement.ConfigType != null && pItemElement.ConfigType.Length == 0) pItemElement.ConfigType = null;
				mCollection.Add("@CONFIG_TYPE", pItemElement.ConfigType);
				if (pItemElement.IsLeaf != null && pItemElement.IsLeaf.Length == 0) pItemElement.IsLeaf = null;
				mCollection.Add("@IS_LEAF", pItemElement.IsLeaf);
				// Success means at least one row was inserted; a database error is logged and
				// rethrown rather than turned into false.
				mResult = DataAccess.ExecuteNonQuery(mSql, mCollection) > 0;
			}
			catch (Exception mEx)
			{
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ItemElementDal", mEx.Message, mSql));
				throw mEx;
			}
			return mResult;
		}

		/// <summary>
		/// 更新表数据。
		/// </summary>
		/// <returns>如果更新成功，返回true；否则，返回false。</returns>
		public bool Update(ItemElementModel pItemElement)
		{
			bool mResult = false;
			string mSql = string.Empty;
			string mColAndVal = "[ITEM_ELEMENT_NAME]=@ITEM_ELEMENT_NAME,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[IS_AVAILABLE]=@IS_AVAILABLE,[REMARK_INFO]=@REMARK_INFO,[REQUIRED]=@REQUIRED,[PARENT_ITEM_CODE]=@PARENT_ITEM_CODE,[CONFIG_TYPE]=@CONFIG_TYPE,[IS_LEAF]=@IS_LEAF";
			// The key appears only in the WHERE clause, not in the SET list, so Update cannot
			// change ITEM_ELEMENT_CODE; it only selects the row to overwrite.
			string mThisCondation = "[ITEM_ELEMENT_CODE]=@ITEM_ELEMENT_CODE";
			try
			{
				switch (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType)
				{
					case DatabaseType.SqlServer:
						mSql = string.Format("update {0} set {1} where {2}", TableName, mColAndVal, mThisCondation);
						break;
					default:
						mSql = string.Format("update {0} set {1} where {2}", TableName, mColAndVal, mThisCondation);
						break;
				}
				QueryParameterCollection mCollection = new QueryParameterCollection();
				// As in Insert, empty strings become null on the caller's model, so an empty
				// property clears the stored column rather than leaving it unchanged.
				if (pItemElement.ItemElementName != null && pItemElement.ItemElementName.Length == 0) pItemElement.ItemElementName = null;
				mCollection.Add("@ITEM_ELEMENT_NAME", pItemElement.ItemElementName);
				if (pItemElement.PurItemCode != null && pItemElement.PurItemCode.Length == 0) pItemElement.PurItemCode = null;
				mCollection.Add("@PUR_ITEM_CODE", pItemElement.PurItemCode);
				if (pItemElement.IsAvailable != null && pItemElement.IsAvailable.Length == 0) pItemElement.IsAvailable = null;
				mCollection.Add("@IS_AVAILABLE", pItemElement.IsAvailable);
				if (pItemElement.RemarkInfo != null && pItemElement.RemarkInfo.Length == 0) pItemElement.RemarkInfo = null;
				mCollection.Add("@REMARK_INFO", pItemElement.RemarkInfo);
				if (pItemElement.Required != null && pItemElement.Required.Length == 0) pItemElement.Required = null;
				mCollection.Add("@REQUIRED", pItemElement.Required);
				if (pItemElement.ParentItemCode != null && pItemElement.ParentItemCode.Length == 0) pItemElement.ParentItemCode = null;
				mCollection.Add("@PARENT_ITEM_CODE", pItemElement.ParentItemCode);
				if (pItemElement.ConfigType != null && pItemElement.ConfigType.Length == 0) pItemElement.ConfigType = null;
				mCollection.Add("@CONFIG_TYPE", pItemElement.ConfigType);
				if (pItemElement.IsLeaf != null && pItemElement.IsLeaf.Length == 0) pItemElement.IsLeaf = null;
				mCollection.Add("@IS_LEAF", pItemElement.IsLeaf);
				// The key parameter is added last, matching where @ITEM_ELEMENT_CODE appears in
				// the statement, after all SET placeholders.
				mCollection.Add("@ITEM_ELEMENT_CODE", pItemElement.ItemElementCode);
				mResult = DataAccess.ExecuteNonQuery(mSql, mCollection) > 0;
			}
			catch (Exception mEx)
			{
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ItemElementDal", mEx.Message, mSql));
				throw mEx;
			}
			return mResult;
		}

		/// <summary>
		/// 根据条件删除表数据。
		/// </summary>
		/// <param name="pCondation">条件</param>
		/// <param name="pCollection">查询参数集合</param>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			bool mResult = false;
			// Same guard as SelectByCondation: without a condition and at least one parameter the
			// method throws before any statement is built.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
			{
				throw new Exception("ItemElementDal->SelectByCondation[0]->删除条件不能为空。");
			}
			string mSql = string.Empty;
			try
			{
				switch (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType)
				{
					case DatabaseType.SqlServer:
						mSql = string.Format("delete from {0} where {1}", TableName, pCondation);
						break;
					default:
						mSql = string.Format("delete from {0} where {1}", TableName, pCondation);
						break;
				}
				// Returns true when at least one row was deleted; a condition that matches nothing
				// yields false.
				mResult = DataAccess.ExecuteNonQuery(mSql, pCollection) > 0;
			}
			catch (Exception mEx)
			{
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ItemElementDal", mEx.Message, mSql));
				throw mEx;
			}
			return mResult;
		}

		/// <summary>
		/// 根据ItemElementCode删除表数据。
		/// </summary>
		/// <returns>如果删除成功，返回true；否则，返回false。</returns>
		public bool DeleteOneByPrimary(string pItemElementCode)
		{
			QueryParameterCollection mCollection = new QueryParameterCollection();
			mCollection.Add("@ITEM_ELEMENT_CODE", pItemElementCode);
			// Deletes only the row with this code; rows that point to it through PARENT_ITEM_CODE
			// are left as they are, and no IS_LEAF value is recomputed here.
			return DeleteByCondation("ITEM_ELEMENT_CODE=@ITEM_ELEMENT_CODE", mCollection);
		}

		/// <summary>
		/// 将数据行转为对象。
		/// </summary>
		/// <param name="dr">数据行。</param>
		/// <returns></returns>
		public ItemElementModel DataRowToModel(DataRow dr)
		{
			// Each column is copied only when the DataTable has it and the value is neither null
			// nor DBNull; otherwise the property keeps the model's default, so rows from a
			// narrower column list still map. Values go through ToString and Trim, so " A "
			// becomes "A".
			ItemElementModel mModel = new ItemElementModel();
			if (dr.Table.Columns.Contains("ITEM_ELEMENT_CODE") && dr["ITEM_ELEMENT_CODE"] != null && !Convert.IsDBNull(dr["ITEM_ELEMENT_CODE"]))
			{
				mModel.ItemElementCode = dr["ITEM_ELEMENT_CODE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("ITEM_ELEMENT_NAME") && dr["ITEM_ELEMENT_NAME"] != null && !Convert.IsDBNull(dr["ITEM_ELEMENT_NAME"]))
			{
				mModel.ItemElementName = dr["ITEM_ELEMENT_NAME"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
			{
				mModel.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("IS_AVAILABLE") && dr["IS_AVAILABLE"] != null && !Convert.IsDBNull(dr["IS_AVAILABLE"]))
			{
				mModel.IsAvailable = dr["IS_AVAILABLE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("REMARK_INFO") && dr["REMARK_INFO"] != null && !Convert.IsDBNull(dr["REMARK_INFO"]))
			{
				mModel.RemarkInfo = dr["REMARK_INFO"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("REQUIRED") && dr["REQUIRED"] != null && !Convert.IsDBNull(dr["REQUIRED"]))
			{
				mModel.Required = dr["REQUIRED"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("PARENT_ITEM_CODE") && dr["PARENT_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PARENT_ITEM_CODE"]))
			{
				mModel.ParentItemCode = dr["PARENT_ITEM_CODE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("CONFIG_TYPE") && dr["CONFIG_TYPE"] != null && !Convert.IsDBNull(dr["CONFIG_TYPE"]))
			{
				mModel.ConfigType = dr["CONFIG_TYPE"].ToString().Trim();
			}
			if (dr.Table.Columns.Contains("IS_LEAF") && dr["IS_LEAF"] != null && !Convert.IsDBNull(dr["IS_LEAF"]))
			{
				mModel.IsLeaf = dr["IS_LEAF"].ToString().Trim();
			}
			return mModel;
		}
		#endregion
	}

}
