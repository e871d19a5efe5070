/*
 * Reads and writes rows of the PURCHASE_ITEMS table, and each row that comes back is turned into a
 * PurchaseItemsModel by DataRowToModel. Simple lookups pass a WHERE fragment, with any ORDER BY
 * added to it, plus a non-empty parameter set to SelectByCondation. That method wraps the fragment
 * in a select of the twelve columns in ColNames. The directory queries build their own joins with
 * ITME_DIR and DIRECTORY_TYPE and call DataAccess.ExecuteDataset directly. Insert and Update turn
 * the model's empty strings into null before binding, and deletes go through DeleteByCondation.
 * SelectAll, SelectByCondation, Insert, Update and DeleteByCondation log failures and rethrow
 * them, while both GetPurItemsByDirType overloads log them and swallow them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 物资业务表，数据操作类
    /// </summary>
    public class PurchaseItemsDal : DalBase
    {
        #region 变量

        /// <summary>
        /// The twelve bracketed columns, in this order, are the select list of SelectAll and
        /// SelectByCondation and the column list of Insert. Insert's placeholder string lists
        /// matching parameters in the same order. A column added here needs a matching placeholder
        /// and parameter there and a mapping in DataRowToModel.
        /// </summary>
        const string ColNames = "[PUR_ITEM_CODE],[VERSION],[PARENT_CODE],[PARENT_VERSION],[MEASURE_UNIT],[IMPORTANT_ITEM],[PUR_ITEM_NAME],[IS_AVAILABLE],[REMARK_INFO],[PUR_ITEM_NAME_SPELL],[IS_LEAF],[IS_INT]";
        /// <summary>
        /// Table name shared by the generated select, insert, update and delete statements and by
        /// the spelling update. The hand-written join queries spell the table name themselves, so
        /// editing this constant does not change them.
        /// </summary>
        const string TableName = "PURCHASE_ITEMS";
        #endregion

        #region 自定义方法

        /// <summary>
        /// 通过物资版本查询所有物资业务表内容
        /// </summary>
        /// <param name="pVersion">物资版本</param>
        /// <returns>物资业务表数据对象</returns>
        public List<PurchaseItemsModel> SelectAllValidByVersion(string pVersion)
        {
            // Stays null unless at least one row comes back, so a version with no available items
            // yields null rather than an empty list.
            List<PurchaseItemsModel> purchaseItems = null;
            DataTable dt;
            DBUtility.QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add(new QueryParameter("@VERSION", pVersion));
            // Only rows of the given version whose IS_AVAILABLE is the text '1' are returned,
            // sorted by code. The ORDER BY is part of the condition because SelectByCondation
            // appends the condition after WHERE.
            dt = this.SelectByCondation("VERSION=@VERSION and IS_AVAILABLE='1' order by PUR_ITEM_CODE", collection);

            if (dt != null && dt.Rows.Count > 0)
            {
                // Capacity is set to the row count because exactly one model is built per row.
                purchaseItems = new List<PurchaseItemsModel>(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    purchaseItems.Add(DataRowToModel(dt.Rows[i]));
                }
            }
            return purchaseItems;
        }
        /// <summary>
        /// 通过物资版本查询所有物资业务表内容,带物资编码
        /// </summary>
        /// <param name="pVersion">物资版本</param>
        /// <param name="code">物资名称编码</param>
        /// <returns>物资业务表数据对象</returns>
        public List<PurchaseItemsModel> SelectAllValidByVersion(string pVersion, string code)
        {
            List<PurchaseItemsModel> purchaseItems = null;
            DataTable dt;
            DBUtility.QueryParameterCollection collection = new QueryParameterCollection();
            // The code is wrapped in % on both sides, so it matches anywhere in the item code:
            // "01" finds both "0102" and "A01". A null code concatenates to "%%", which matches
            // every non-null code.
            collection.Add(new QueryParameter("@PUR_ITEM_CODE", "%" + code + "%"));
            // Parameters are added in the order their placeholders appear in the condition, code
            // before version.
            collection.Add(new QueryParameter("@VERSION", pVersion));
            dt = this.SelectByCondation(" PUR_ITEM_CODE like @PUR_ITEM_CODE and VERSION=@VERSION and IS_AVAILABLE='1' " +
                "order by PUR_ITEM_CODE", collection);

            // As in the single-argument overload, no match gives null, not an empty list.
            if (dt != null && dt.Rows.Count > 0)
            {
                purchaseItems = new List<PurchaseItemsModel>(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    purchaseItems.Add(DataRowToModel(dt.Rows[i]));
                }
            }
            return purchaseItems;
        }
        /// <summary>
        /// 取得物资明细物资(指物资类型的目录，且不含非叶子物资)
        /// </summary>
        /// <param name="pVersion">所属版本号</param>
        /// <returns>目录列表</returns>
        public List<PurchaseItemsModel> SelectDepPurItems(string pVersion)
        {
            // Returned as null when no row passes the filter.
            List<PurchaseItemsModel> purItems = null;
            QueryParameterCollection parasCollection = new QueryParameterCollection();

            StringBuilder pSbSql = new StringBuilder();
            // The left joins keep every item even when it has no ITME_DIR link, with null
            // directory columns for it. An item linked to several directories yields one row per
            // link, so it can be listed more than once.
            pSbSql.Append(" SELECT purchase_items.*  \r\n");
            pSbSql.Append(" from ((purchase_items \r\n ");
            pSbSql.Append(" left join itme_dir on itme_dir.PUR_ITEM_CODE = purchase_items.PUR_ITEM_CODE ");
            pSbSql.Append(" and itme_dir.VERSION = purchase_items.VERSION) \r\n ");
            pSbSql.Append(" left join directory_type on directory_type.DIR_CODE = itme_dir.DIR_CODE) \r\n ");
            // An item passes when it has no directory link at all, or when it is a non-leaf item
            // (IS_LEAF '0') linked to a directory whose type code is 'mllx001'. The outer
            // parentheses make the version and IS_AVAILABLE tests apply to both cases.
            pSbSql.Append(" where (itme_dir.DIR_CODE is null ");
            pSbSql.Append("  or (purchase_items.IS_LEAF = '0' and directory_type.DIR_TYPE_CODE = 'mllx001')) \r\n ");
            pSbSql.Append(" and purchase_items.VERSION=@VERSION and purchase_items.IS_AVAILABLE='1' \r\n ");
            pSbSql.Append(" order by purchase_items.PUR_ITEM_CODE ");

            parasCollection.Add(new QueryParameter("@VERSION", pVersion));
            // Runs the joined text directly instead of going through SelectByCondation, and uses
            // the first table of the returned DataSet. The rows carry every PURCHASE_ITEMS column,
            // which DataRowToModel maps by name.
            DataTable dtPurItem = this.DataAccess.ExecuteDataset(pSbSql.ToString(), parasCollection).Tables[0];

            if (dtPurItem != null && dtPurItem.Rows.Count > 0)
            {
                purItems = new List<PurchaseItemsModel>(dtPurItem.Rows.Count);

                for (int i = 0; i < dtPurItem.Rows.Count; i++)
                {
                    purItems.Add(DataRowToModel(dtPurItem.Rows[i]));
                }
            }
            return purItems;
        }
        /// <summary>
        /// 显示预算批复物资列表
        /// </summary>
        /// <param name="pVersion">所属版本号</param>
        /// <returns>目录列表</returns>
        public List<PurchaseItemsModel> SelectBachPurItems(string pVersion)
        {
            // Stays null when nothing matches.
            List<PurchaseItemsModel> purItems = null;
            QueryParameterCollection parasCollection = new QueryParameterCollection();
            StringBuilder pSbSql = new StringBuilder();

            // Inner joins keep only items that have an ITME_DIR link with the same version and
            // code and whose directory has type code 'mllx002' in DIRECTORY_TYPE. The extra
            // DIR_TYPE_CODE column in the result is never read by DataRowToModel.
            pSbSql.Append(" SELECT PURCHASE_ITEMS.*, DIRECTORY_TYPE.DIR_TYPE_CODE ");
            pSbSql.Append(" FROM (PURCHASE_ITEMS INNER JOIN ITME_DIR ON (PURCHASE_ITEMS.VERSION = ITME_DIR.VERSION) AND (PURCHASE_ITEMS.PUR_ITEM_CODE =  ");
            pSbSql.Append(" ITME_DIR.PUR_ITEM_CODE)) INNER JOIN DIRECTORY_TYPE ON ITME_DIR.DIR_CODE = DIRECTORY_TYPE.DIR_CODE ");
            pSbSql.Append(" WHERE (((DIRECTORY_TYPE.DIR_TYPE_CODE)='mllx002') AND ((PURCHASE_ITEMS.IS_AVAILABLE)='1')) ");
            pSbSql.Append("  and purchase_items.VERSION=@VERSION ");
            pSbSql.Append(" ORDER BY PURCHASE_ITEMS.PUR_ITEM_CODE ");

            parasCollection.Add(new QueryParameter("@VERSION", pVersion));
            // Items linked to more than one matching directory come back once per link, and each
            // of those rows becomes its own model.
            DataTable dtPurItem = this.DataAccess.ExecuteDataset(pSbSql.ToString(), parasCollection).Tables[0];

            if (dtPurItem != null && dtPurItem.Rows.Count > 0)
            {
                purItems = new List<PurchaseItemsModel>(dtPurItem.Rows.Count);

                for (int i = 0; i < dtPurItem.Rows.Count; i++)
                {
                    purItems.Add(DataRowToModel(dtPurItem.Rows[i]));
                }
            }
            return purItems;
        }
        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns>物资业务表列表</returns>
        public List<PurchaseItemsModel> GetAllPurItems()
        {
            // Unlike the version lookups, this list starts empty, so no rows gives an empty list
            // rather than null.
            List<PurchaseItemsModel> list = new List<PurchaseItemsModel>();
            DBUtility.QueryParameterCollection collection = new QueryParameterCollection();
            // SelectByCondation rejects an empty parameter collection, so a placeholder @one bound
            // to 1 is passed. The condition 1=@one is then always true and only the ordering
            // remains, so rows of every version and availability are returned.
            collection.Add(new QueryParameter("@one", 1));
            DataTable dt = this.SelectByCondation(" 1=@one order by PUR_ITEM_CODE ", collection);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(DataRowToModel(dr));
                }
            }
            return list;
        }
        /// <summary>
        ///按状态查询物资业务表记录
        /// </summary>
        /// <returns>物资业务表列表</returns>
        public List<PurchaseItemsModel> GetAllPurItemsByState(BaseDataStateEnum pBaseDataStateEnum)
        {
            // Stays null when no row has the requested state.
            List<PurchaseItemsModel> list = null;
            DataTable dt;
            DBUtility.QueryParameterCollection collection = new QueryParameterCollection();
            // The enum's GetHashCode value, as text, is compared with IS_AVAILABLE. For an
            // int-based enum member whose value is 1, the hash is 1 and the bound text is "1".
            collection.Add(new QueryParameter("@IS_AVAILABLE", pBaseDataStateEnum.GetHashCode().ToString()));
            dt = this.SelectByCondation(" IS_AVAILABLE=@IS_AVAILABLE order by PUR_ITEM_CODE", collection);

            if (dt != null && dt.Rows.Count > 0)
            {
                list = new List<PurchaseItemsModel>(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    list.Add(this.DataRowToModel(dt.Rows[i]));
                }
            }
            return list;
        }
        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns>物资业务表列表</returns>
        public DataTable GetPurItems()
        {
            // Uses the same @one placeholder as GetAllPurItems to pass SelectByCondation's
            // non-empty check, but returns the raw DataTable of all rows sorted by code instead of
            // models.
            DBUtility.QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add(new QueryParameter("@one", 1));
            DataTable dt = this.SelectByCondation(" 1=@one order by PUR_ITEM_CODE ", collection);
            return dt;
        }
        /// <summary>
        /// 根据物资名称更新物资名称全拼
        /// </summary>
        /// <param name="itemName">物资名称</param>
        /// <param name="itemNameJP">物资名称全拼</param>
        /// <returns>true-成功;false不成功</returns>
        public bool UpdatePurItemNameSpellByPurItemName(string itemName,string itemNameJP)
        {
            StringBuilder sql = new StringBuilder();
            // The update is keyed only on the name, so every row with that name, in every version,
            // gets the new spelling. If nothing matches, nothing changes and the method still
            // returns true.
            sql.AppendFormat("UPDATE {0} SET PUR_ITEM_NAME_SPELL = @PUR_ITEM_NAME_SPELL ",TableName);
            sql.Append("WHERE PUR_ITEM_NAME =@PUR_ITEM_NAME");
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@PUR_ITEM_NAME_SPELL", itemNameJP);
            collection.Add("@PUR_ITEM_NAME", itemName);
            // Any database error is rethrown unchanged, so the method never returns false;
            // reaching the return means the statement ran.
            try
            {
                DataAccess.ExecuteNonQuery(sql.ToString(), collection);
            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }
        /// <summary>
        /// 根据物资名称获得物资编码
        /// </summary>
        /// <param name="itemName">物资名称</param>
        /// <returns>物资编码</returns>
        public string SelectCodeByPurItemName(string itemName)
        {
            // Stays empty when neither the name nor the code matches.
            string itemCode = "";
            StringBuilder sql = new StringBuilder();
            // The execution editor's rows hold the item's code where this reads a name: a code is
            // taken as itself.
            sql.Append("select PUR_ITEM_CODE from PURCHASE_ITEMS where PUR_ITEM_NAME=@PUR_ITEM_NAME or PUR_ITEM_CODE=@PUR_ITEM_CODE");
            QueryParameterCollection collection = new QueryParameterCollection();
            // The same input is bound to both placeholders, in the order they appear in the
            // statement.
            collection.Add("@PUR_ITEM_NAME", itemName);
            collection.Add("@PUR_ITEM_CODE", itemName);
            DataTable dt;
            dt = this.DataAccess.ExecuteDataset(sql.ToString(), collection).Tables[0];
            // Each row overwrites itemCode, so when several rows match, the last row read wins.
            // That can be a name shared across versions, or one item's name equal to another
            // item's code. No ORDER BY is given, so which row comes last is up to the database.
            foreach (DataRow dr in dt.Rows)
            {
                itemCode = dr[0].ToString();
            }
            return itemCode;
        }
        /// <summary>
        /// 根据目录代码取得目录下的物资列表(目录为叶子目录，物资为叶子物资)
        /// </summary>
        /// <param name="pDirCode">目录代码</param>
        /// <returns>物资数据表</returns>
        public List<PurchaseItemsModel> GetPurItemsByDirType(string pDirCode)
        {
            // The list starts empty, so a query that finds nothing, or fails, yields an empty
            // list.
            List<PurchaseItemsModel> list = new List<PurchaseItemsModel>();
            DataTable dt = null;
            string sql = string.Empty;
            QueryParameterCollection collection = new QueryParameterCollection();
            // With the Oracle11g database type no query runs and null is returned, so callers must
            // handle both null and an empty list.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle11g)
            {
                return null;
            }
            else
            {
                // Items are matched through ITME_DIR on version and code only. Neither version nor
                // IS_AVAILABLE is filtered, so items of every version and state linked to the
                // directory are returned.
                sql = "SELECT PURCHASE_ITEMS.* FROM PURCHASE_ITEMS INNER JOIN ITME_DIR "
                    + "ON (PURCHASE_ITEMS.VERSION = ITME_DIR.VERSION) AND (PURCHASE_ITEMS.PUR_ITEM_CODE = ITME_DIR.PUR_ITEM_CODE) "
                    + "WHERE DIR_CODE=@DIR_CODE";
                collection.Add("@DIR_CODE", pDirCode);
            }
            // Errors are logged with the SQL and not rethrown, and the caller gets whatever models
            // were added before the failure.
            try
            {
                dt = this.DataAccess.ExecuteDataset(sql, collection).Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        list.Add(DataRowToModel(dr));
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->GetPurItemsByDirType:{1}\nSQL:{2}", "PurchaseItemsDal", ex.Message, sql));
            }
            finally
            {
            }
            return list;
        }

        /// <summary>
        /// 通过出录前 选择目录类型查出 出录的物资类型
        /// </summary>
        /// <returns></returns>
        public List<PurchaseItemsModel> GetPurItemsByDirType(string pDirTypeCode, string pVersion)
        {
            // Starts empty, so no match or a failed query gives an empty list rather than null.
            List<PurchaseItemsModel> list = new List<PurchaseItemsModel>();
            DataTable dt = null;
            StringBuilder pSbSql = new StringBuilder();
            QueryParameterCollection collection = new QueryParameterCollection();
            // As in the other overload, the Oracle11g database type returns null without querying.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle11g)
            {
                return null;
            }
            else
            {
                pSbSql.Append("SELECT PURCHASE_ITEMS.* \r\n");
                pSbSql.Append("FROM ((PURCHASE_ITEMS \r\n");
                pSbSql.Append("INNER JOIN ITME_DIR ON PURCHASE_ITEMS.VERSION = ITME_DIR.VERSION AND PURCHASE_ITEMS.PUR_ITEM_CODE = ITME_DIR.PUR_ITEM_CODE) \r\n");
                // ITME_DIR is inner-joined, so only items with a directory link remain.
                // DIRECTORY_TYPE is left-joined, but the WHERE tests on its type code and
                // IS_AVAILABLE drop rows with no matching directory type.
                pSbSql.Append("LEFT JOIN DIRECTORY_TYPE on ITME_DIR.DIR_CODE = DIRECTORY_TYPE.DIR_CODE) \r\n ");
                pSbSql.Append("WHERE DIRECTORY_TYPE.DIR_TYPE_CODE=@DIR_TYPE_CODE \r\n");
                // Both the item and its directory type must have IS_AVAILABLE '1', and the item
                // must belong to the given version.
                pSbSql.Append(" AND PURCHASE_ITEMS.IS_AVAILABLE='1' AND DIRECTORY_TYPE.IS_AVAILABLE='1' AND PURCHASE_ITEMS.VERSION=@VERSION \r\n");
                pSbSql.Append(" order by PURCHASE_ITEMS.PUR_ITEM_CODE ");
                collection.Add("@DIR_TYPE_CODE", pDirTypeCode);
                collection.Add("@VERSION", pVersion);
            }
            try
            {
                // Failures are logged under the same method name as the other overload and
                // swallowed, returning the list built so far.
                dt = this.DataAccess.ExecuteDataset(pSbSql.ToString(), collection).Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        list.Add(DataRowToModel(dr));
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->GetPurItemsByDirType:{1}\nSQL:{2}", "PurchaseItemsDal", ex.Message, pSbSql.ToString()));
            }
            finally
            {
            }
            return list;
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// Nothing is set up here; the DataAccess object that every query uses is inherited from
        /// DalBase.
        /// </summary>
        public PurchaseItemsDal() { }
        /// <param name="pDataaccess">数据库操作对象</param>
        public PurchaseItemsDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion

        #region 数据操作

        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns>物资业务表列表</returns>
        public List<PurchaseItemsModel> SelectAll()
        {
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                // The same statement is built for either database type: all twelve columns, with
                // no filter and no ordering.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle11g)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                // The error is logged with the SQL and rethrown, so the mapping below only runs
                // once dt has been filled.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "PurchaseItemsDal", ex.Message, sql));
                throw ex;
            }

            // An empty table gives an empty list here, not null.
            List<PurchaseItemsModel> list = new List<PurchaseItemsModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(DataRowToModel(dr));
            }

            return list;
        }

        /// <summary>
        /// 根据条件查询记录
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">条件参数</param>
        /// <returns>物资业务表列表</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // The condition text is required and at least one parameter must be supplied. This is
            // why the unfiltered lookups pass a placeholder parameter.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("PurchaseItemsDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle11g)
                {
                    // The condition is appended verbatim after WHERE, so it may end in ORDER BY as
                    // the callers do. Its placeholder names must match those in pCollection.
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                // Only the first table of the returned DataSet is used.
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                // Logs the failing SQL, then rethrows to the caller.
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurchaseItemsDal", ex.Message, sql));
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// 根据标示获得物资业务表数据对象
        /// </summary>
        /// <param name="pPurItemCode">物资编码</param>
		/// <param name="pVersion">版本号</param>
        /// <returns>物资业务表数据对象</returns>
        public PurchaseItemsModel SelectOneByPrimary(string pPurItemCode, string pVersion)
        {
            // Code and version together pick the row. If several rows matched, only the first
            // would be mapped, and no match gives null.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@PUR_ITEM_CODE", pPurItemCode);
            collection.Add("@VERSION", pVersion);
            DataTable dt = SelectByCondation("PUR_ITEM_CODE=@PUR_ITEM_CODE AND VERSION=@VERSION", collection);

            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 添加物资业务表记录
        /// </summary>
        /// <param name="pPurchaseItems">物资业务表数据对象</param>
        /// <returns>成功/失败</returns>
        public bool Insert(PurchaseItemsModel pPurchaseItems)
        {
            bool bl = false;
            string sql = string.Empty;

            // Placeholders in the same order as ColNames: position i here fills column i there.
            string colVal = "@PUR_ITEM_CODE,@VERSION,@PARENT_CODE,@PARENT_VERSION,@MEASURE_UNIT,@IMPORTANT_ITEM,@PUR_ITEM_NAME,@IS_AVAILABLE,@REMARK_INFO,@PUR_ITEM_NAME_SPELL,@IS_LEAF,@IS_INT";
            string colNames = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle11g)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, colVal);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, colVal);
                }
                QueryParameterCollection collection = new QueryParameterCollection();
                // Each empty string is replaced by null before it is bound, and the change is made
                // on the caller's model, so afterwards its empty properties read null. A blank
                // code or version is therefore bound as null.
                if (pPurchaseItems.PurItemCode != null && pPurchaseItems.PurItemCode.Length == 0)
                {
                    pPurchaseItems.PurItemCode = null;
                }
                collection.Add("@PUR_ITEM_CODE", pPurchaseItems.PurItemCode);
                if (pPurchaseItems.Version != null && pPurchaseItems.Version.Length == 0)
                {
                    pPurchaseItems.Version = null;
                }
                collection.Add("@VERSION", pPurchaseItems.Version);
                if (pPurchaseItems.ParentCode != null && pPurchaseItems.ParentCode.Length == 0)
                {
                    pPurchaseItems.ParentCode = null;
                }
                collection.Add("@PARENT_CODE", pPurchaseItems.ParentCode);
                if (pPurchaseItems.ParentVersion != null && pPurchaseItems.ParentVersion.Length == 0)
                {
                    pPurchaseItems.ParentVersion = null;
                }
                collection.Add("@PARENT_VERSION", pPurchaseItems.ParentVersion);
                if (pPurchaseItems.MeasureUnit != null && pPurchaseItems.MeasureUnit.Length == 0)
                {
                    pPurchaseItems.MeasureUnit = null;
                }
                collection.Add("@MEASURE_UNIT", pPurchaseItems.MeasureUnit);
                if (pPurchaseItems.ImportantItem != null && pPurchaseItems.ImportantItem.Length == 0)
                {
                    pPurchaseItems.ImportantItem = null;
                }
                collection.Add("@IMPORTANT_ITEM", pPurchaseItems.ImportantItem);
                if (pPurchaseItems.PurItemName != null && pPurchaseItems.PurItemName.Length == 0)
                {
                    pPurchaseItems.PurItemName = null;
                }
                collection.Add("@PUR_ITEM_NAME", pPurchaseItems.PurItemName);
                if (pPurchaseItems.IsAvailable != null && pPurchaseItems.IsAvailable.Length == 0)
                {
                    pPurchaseItems.IsAvailable = null;
                }
                collection.Add("@IS_AVAILABLE", pPurchaseItems.IsAvailable);
                if (pPurchaseItems.RemarkInfo != null && pPurchaseItems.RemarkInfo.Length == 0)
                {
                    pPurchaseItems.RemarkInfo = null;
                }
                collection.Add("@REMARK_INFO", pPurchaseItems.RemarkInfo);
                if (pPurchaseItems.PurItemNameSpell != null && pPurchaseItems.PurItemNameSpell.Length == 0)
                {
                    pPurchaseItems.PurItemNameSpell = null;
                }
                collection.Add("@PUR_ITEM_NAME_SPELL", pPurchaseItems.PurItemNameSpell);
                if (pPurchaseItems.IsLeaf != null && pPurchaseItems.IsLeaf.Length == 0)
                {
                    pPurchaseItems.IsLeaf = null;
                }
                collection.Add("@IS_LEAF", pPurchaseItems.IsLeaf);
                if (pPurchaseItems.IsInt != null && pPurchaseItems.IsInt.Length == 0)
                {
                    pPurchaseItems.IsInt = null;
                }
                collection.Add("@IS_INT", pPurchaseItems.IsInt);
                // True when at least one row was inserted. A database error is logged with the SQL
                // and rethrown, not returned as false.
                bl = DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "PurchaseItemsDal", ex.Message, sql));
                throw ex;
            }
            return bl;
        }

        /// <summary>
        /// 更新物资业务表记录
        /// </summary>
        /// <param name="pPurchaseItems">物资业务表数据对象</param>
        /// <returns>成功/失败</returns>
        public bool Update(PurchaseItemsModel pPurchaseItems)
        {
            bool bl = false;
            string sql = string.Empty;

            // The key columns PUR_ITEM_CODE and VERSION are not in the SET list, so Update cannot
            // change them; they only select the row in the WHERE clause.
            string colVal = "[PARENT_CODE]=@PARENT_CODE,[PARENT_VERSION]=@PARENT_VERSION,[MEASURE_UNIT]=@MEASURE_UNIT,[IMPORTANT_ITEM]=@IMPORTANT_ITEM,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[IS_AVAILABLE]=@IS_AVAILABLE,[REMARK_INFO]=@REMARK_INFO,[PUR_ITEM_NAME_SPELL]=@PUR_ITEM_NAME_SPELL,[IS_LEAF]=@IS_LEAF,[IS_INT]=@IS_INT";
            string colCondation = "[PUR_ITEM_CODE]=@PUR_ITEM_CODE and [VERSION]=@VERSION";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle11g)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, colVal, colCondation);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, colVal, colCondation);
                }
                QueryParameterCollection collection = new QueryParameterCollection();
                // The same empty-to-null rewrite as Insert runs on the ten non-key fields, again
                // changing the caller's model.
                if (pPurchaseItems.ParentCode != null && pPurchaseItems.ParentCode.Length == 0)
                {
                    pPurchaseItems.ParentCode = null;
                }
                collection.Add("@PARENT_CODE", pPurchaseItems.ParentCode);
                if (pPurchaseItems.ParentVersion != null && pPurchaseItems.ParentVersion.Length == 0)
                {
                    pPurchaseItems.ParentVersion = null;
                }
                collection.Add("@PARENT_VERSION", pPurchaseItems.ParentVersion);
                if (pPurchaseItems.MeasureUnit != null && pPurchaseItems.MeasureUnit.Length == 0)
                {
                    pPurchaseItems.MeasureUnit = null;
                }
                collection.Add("@MEASURE_UNIT", pPurchaseItems.MeasureUnit);
                if (pPurchaseItems.ImportantItem != null && pPurchaseItems.ImportantItem.Length == 0)
                {
                    pPurchaseItems.ImportantItem = null;
                }
                collection.Add("@IMPORTANT_ITEM", pPurchaseItems.ImportantItem);
                if (pPurchaseItems.PurItemName != null && pPurchaseItems.PurItemName.Length == 0)
                {
                    pPurchaseItems.PurItemName = null;
                }
                collection.Add("@PUR_ITEM_NAME", pPurchaseItems.PurItemName);
                if (pPurchaseItems.IsAvailable != null && pPurchaseItems.IsAvailable.Length == 0)
                {
                    pPurchaseItems.IsAvailable = null;
                }
                collection.Add("@IS_AVAILABLE", pPurchaseItems.IsAvailable);
                if (pPurchaseItems.RemarkInfo != null && pPurchaseItems.RemarkInfo.Length == 0)
                {
                    pPurchaseItems.RemarkInfo = null;
                }
                collection.Add("@REMARK_INFO", pPurchaseItems.RemarkInfo);
                if (pPurchaseItems.PurItemNameSpell != null && pPurchaseItems.PurItemNameSpell.Length == 0)
                {
                    pPurchaseItems.PurItemNameSpell = null;
                }
                collection.Add("@PUR_ITEM_NAME_SPELL", pPurchaseItems.PurItemNameSpell);
                if (pPurchaseItems.IsLeaf != null && pPurchaseItems.IsLeaf.Length == 0)
                {
                    pPurchaseItems.IsLeaf = null;
                }
                collection.Add("@IS_LEAF", pPurchaseItems.IsLeaf);
                if (pPurchaseItems.IsInt != null && pPurchaseItems.IsInt.Length == 0)
                {
                    pPurchaseItems.IsInt = null;
                }
                collection.Add("@IS_INT", pPurchaseItems.IsInt);

                // Key values are bound unchanged and last, following their place in the statement.
                // An empty code or version stays empty here, unlike in Insert.
                collection.Add("@PUR_ITEM_CODE", pPurchaseItems.PurItemCode);
                collection.Add("@VERSION", pPurchaseItems.Version);
                // False means no row had this code and version.
                bl = DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "PurchaseItemsDal", ex.Message, sql));
                throw ex;
            }
            return bl;
        }

        #endregion

        #region 删除

        /// <summary>
        /// 根据条件删除记录
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">条件参数</param>
        /// <returns>成功/失败</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool bl = false;
            // Rejects an empty condition or an empty parameter set, so a DELETE without a WHERE
            // clause is never built from here.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("PurchaseItemsDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle11g)
                {
                    // The condition is appended as given after WHERE. Every row it matches is
                    // deleted, and the result is true when at least one row was.
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                bl = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurchaseItemsDal", ex.Message, sql));
                throw ex;
            }
            return bl;
        }

        /// <summary>
        /// 物资业务表数据删除
        /// </summary>
        /// <param name="pPurItemCode">物资编码</param>
		/// <param name="pVersion">版本号</param>
        /// <returns>成功/失败</returns>
        public bool DeleteOneByPrimary(string pPurItemCode, string pVersion)
        {
            // Removes the row for this code and version through DeleteByCondation; false means no
            // such row existed.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@PUR_ITEM_CODE", pPurItemCode);
            collection.Add("@VERSION", pVersion);
            return DeleteByCondation("PUR_ITEM_CODE=@PUR_ITEM_CODE AND VERSION=@VERSION", collection);
        }

        #endregion

        #region 数据映射
        /// <summary>
        /// 将DataRow数据映射到PurchaseItemsModel对象属性
        /// </summary>
        /// <param name="dr"></param>
        /// <returns>PurchaseItemsModel对象</returns>
        public PurchaseItemsModel DataRowToModel(DataRow dr)
        {
            // Every property starts at its default and is set only when the row's table has the
            // column and the value is neither null nor DBNull. Rows from wider or narrower queries
            // therefore map without error: extra columns are ignored and missing ones leave the
            // default.
            PurchaseItemsModel itemObj = new PurchaseItemsModel();
            if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
            {
                // Whatever the column type, the value is stored as its trimmed string form, so a
                // padded "A01   " becomes "A01".
                itemObj.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("VERSION") && dr["VERSION"] != null && !Convert.IsDBNull(dr["VERSION"]))
            {
                itemObj.Version = dr["VERSION"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PARENT_CODE") && dr["PARENT_CODE"] != null && !Convert.IsDBNull(dr["PARENT_CODE"]))
            {
                itemObj.ParentCode = dr["PARENT_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PARENT_VERSION") && dr["PARENT_VERSION"] != null && !Convert.IsDBNull(dr["PARENT_VERSION"]))
            {
                itemObj.ParentVersion = dr["PARENT_VERSION"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("MEASURE_UNIT") && dr["MEASURE_UNIT"] != null && !Convert.IsDBNull(dr["MEASURE_UNIT"]))
            {
                itemObj.MeasureUnit = dr["MEASURE_UNIT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IMPORTANT_ITEM") && dr["IMPORTANT_ITEM"] != null && !Convert.IsDBNull(dr["IMPORTANT_ITEM"]))
            {
                itemObj.ImportantItem = dr["IMPORTANT_ITEM"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_NAME") && dr["PUR_ITEM_NAME"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NAME"]))
            {
                itemObj.PurItemName = dr["PUR_ITEM_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_AVAILABLE") && dr["IS_AVAILABLE"] != null && !Convert.IsDBNull(dr["IS_AVAILABLE"]))
            {
                itemObj.IsAvailable = dr["IS_AVAILABLE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("REMARK_INFO") && dr["REMARK_INFO"] != null && !Convert.IsDBNull(dr["REMARK_INFO"]))
            {
                itemObj.RemarkInfo = dr["REMARK_INFO"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_NAME_SPELL") && dr["PUR_ITEM_NAME_SPELL"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NAME_SPELL"]))
            {
                itemObj.PurItemNameSpell = dr["PUR_ITEM_NAME_SPELL"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_LEAF") && dr["IS_LEAF"] != null && !Convert.IsDBNull(dr["IS_LEAF"]))
            {
                itemObj.IsLeaf = dr["IS_LEAF"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_INT") && dr["IS_INT"] != null && !Convert.IsDBNull(dr["IS_INT"]))
            {
                itemObj.IsInt = dr["IS_INT"].ToString().Trim();
            }
            return itemObj;
        }
        #endregion
    }
}
