/*****************************************************************************
 * 命名空间：ZENROVIA.Financial.Access
 * 文件名称：ItemTypeDal.cs
 * 创建时间：2015/11/12 10:13:24
 * 文件描述: 物料分类表(物料类型，看板物理分区)数据操作类
 *****************************************************************************/
using System.Data.Common;
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{


    /// <summary>
    /// ItemTypeDal 的摘要说明。
    /// </summary>
    public class ItemTypeDal: DalBase
    {
        /// <summary>
        /// 表列明
        /// </summary>
        private const string ColNames = "[ITEM_TYPE_ID],[PUR_ITEM_CODE],[ITEM_VERSION],[ITEM_TYPE_NAME],[ITEM_TYPE_CONDITION],[ITEM_TYPE_REMARK]";

        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "ITEM_TYPE";

        /// <summary>
        /// 根据类型名称查询id
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>数据有效时返回该类型的唯一标识</returns>
        public string SelectIdByTypeName(string name)
        {
            // Builds a one-line parameterized lookup on ITEM_TYPE_NAME; the name is passed as the
            // @NAME parameter rather than being written into the SQL text.
            var sql = new StringBuilder();
            sql.AppendLine("SELECT ITEM_TYPE_ID FROM ITEM_TYPE WHERE ITEM_TYPE_NAME=@NAME");
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@NAME", name);
            DataSet ds = DataAccess.ExecuteDataset(sql.ToString(), collection);
            // A null DataSet or one without tables falls through to the null return below instead
            // of throwing.
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable rows = ds.Tables[0];
                if (rows != null)
                {
                    // The loop returns on its first pass, so it acts as "take the first row if
                    // any". When several rows share the name, the first row returned wins; the
                    // query has no ORDER BY, so which row that is depends on the database.
                    foreach (DataRow row in rows.Rows)
                    {
                        // Column 0 is ITEM_TYPE_ID, the only selected column. It is returned as
                        // its string form and is not trimmed, unlike the values DataRowToModel
                        // produces.
                        return row[0].ToString();
                    }
                }
            }
            // No matching row (or no result table) yields null, so callers must tell "not found"
            // apart from a real id.
            return null;
        }

        /// <summary>
        /// 根据物料编码查找看板分区信息
        /// </summary>
        /// <param name="itemCode">物料编码</param>
        /// <returns>看板分区信息集合</returns>
        public List<ItemTypeModel> SelectByItemCode(string itemCode)
        {
            // Null and empty input are handled differently: null throws ArgumentNullException,
            // while "" returns null. A code with no matches returns an empty list, not null.
            if (itemCode == null)
                throw new ArgumentNullException();
            if (itemCode.Length <= 0)
                return null;
            // This fragment is placed after WHERE by SelectByCondation; the @ItemCode name must
            // match the parameter added below.
            string cond = "PUR_ITEM_CODE = @ItemCode";
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@ItemCode", itemCode);
            // The collection always holds one parameter here, so SelectByCondation's guard against
            // an empty condition or an empty collection cannot trip.
            DataTable tb = SelectByCondation(cond, collection);
            List<ItemTypeModel> resultlst = new List<ItemTypeModel>();
            // Each row is mapped through DataRowToModel, so PUR_ITEM_CODE and the other values
            // arrive trimmed.
            if (tb != null)
                foreach (DataRow row in tb.Rows)
                {
                    resultlst.Add(DataRowToModel(row));
                }
            return resultlst;
        }
        /// <summary>
        /// 无参构造
        /// </summary>
        public ItemTypeDal()
        {
        }

        /// <summary>
        /// Passes the given data-access object to DalBase, for callers that supply their own
        /// connection handling instead of the parameterless constructor.
        /// </summary>
        public ItemTypeDal(IDataAccess pDataaccess): base(pDataaccess)
        {
        }



        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns>数据实体集合。若未发现任何数据，返回集合元素个数=0。</returns>
        public List<ItemTypeModel> SelectAll()
        {
            // sql is declared outside the try so the catch block can include the statement text in
            // the log entry.
            string sql = string.Empty;
            DataTable dtbl = null;
            try
            {
                //判断数据库类型
                if (PersistenceProperty.DatabaseType == DatabaseType.Access) sql = string.Format("select {0} from {1}", ColNames, TableName);
                else sql = string.Format("select {0} from {1}", ColNames, TableName);
                // Only the first table of the returned DataSet is used. Any exception, including
                // one from reading Tables[0], is logged below and then thrown again.
                dtbl = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                // The log line carries the class name, the method name, the exception message and
                // the SQL that was run.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ItemTypeDal", ex.Message, sql));
                throw ex;
            }

            // The list is pre-sized to the row count. An empty table gives an empty list, never
            // null, as the summary promises.
            List<ItemTypeModel> lstItemType = new List<ItemTypeModel>(dtbl.Rows.Count);
            foreach (DataRow dr in dtbl.Rows)
            {
                lstItemType.Add(DataRowToModel(dr));
            }
            return lstItemType;
        }


        /// <summary>
        /// 根据条件查询数据(数据库查询未做优化，可在构造参数时优化条件或指定字段)
        /// </summary>
        /// <param name="pCondation">查询条件(请使用参数化查询)。必须,非空,能指定唯一一行</param>
        /// <param name="pCollection">查询参数。参照：new QueryParameterCollection().Add("@ID", 89).Add("@Name", "Jhon")</param>
        /// <returns>数据表。如果未查询到任何数据，返回不包含行的表。</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Rejects a null or empty condition and a collection with zero parameters, so an
            // unfiltered select cannot run through this method. A null pCollection fails here with
            // a NullReferenceException when Count is read.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0) throw new Exception("ItemTypeDal->SelectByCondation[0]->查询条件不能为空。");

            string sql = string.Empty;
            DataTable dtbl = null;
            try
            {
                // Both database types get the same statement: the column list, the table name,
                // then pCondation appended unchanged after WHERE. Values must therefore reach the
                // query only through pCollection.
                if (PersistenceProperty.DatabaseType == DatabaseType.Access) sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                else sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                dtbl = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ItemTypeDal", ex.Message, sql));
                throw ex;
            }

            // Returns the raw DataTable; callers such as SelectByItemCode and SelectOneByPrimary
            // map its rows themselves.
            return dtbl;
        }

        /// <summary>
        /// Looks up one row by ITEM_TYPE_ID. If several rows matched, only the first is mapped; no
        /// row gives null.
        /// </summary>
        public ItemTypeModel SelectOneByPrimary(string pItemTypeId)
        {

            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@ITEM_TYPE_ID", pItemTypeId);
            DataTable dtbl = SelectByCondation("ITEM_TYPE_ID=@ITEM_TYPE_ID", pCollection);
            if(dtbl != null && dtbl.Rows.Count > 0)
                return DataRowToModel(dtbl.Rows[0]);
            return null;
        }


        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="pItemType">新增实体</param>
        /// <returns>是/否 添加成功</returns>
        public bool Insert(ItemTypeModel pItemType)
        {
            bool result = false;
            string sql = string.Empty;
            // The placeholders are in the same order as the columns in ColNames, so each value
            // lands in its own column.
            string values = "@ITEM_TYPE_ID,@PUR_ITEM_CODE,@ITEM_VERSION,@ITEM_TYPE_NAME,@ITEM_TYPE_CONDITION,@ITEM_TYPE_REMARK";
            string names = ColNames;

            try
            {
                //判断数据库类型，参数化查询
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, names, values);
                else
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, names, values);
                QueryParameterCollection collection = new QueryParameterCollection();
                // Each empty string is rewritten to null on pItemType itself before it is bound,
                // so the database stores NULL rather than "". For example, an ItemVersion of "" is
                // stored as NULL and the passed object's ItemVersion becomes null.
                if (pItemType.ItemTypeId != null && pItemType.ItemTypeId.Length == 0) pItemType.ItemTypeId = null;
                // The key comes from the caller and is not generated here; an empty ItemTypeId is
                // also turned into null.
                collection.Add("@ITEM_TYPE_ID", pItemType.ItemTypeId);
                if (pItemType.PurItemCode != null && pItemType.PurItemCode.Length == 0) pItemType.PurItemCode = null;
                collection.Add("@PUR_ITEM_CODE", pItemType.PurItemCode);
                if (pItemType.ItemVersion != null && pItemType.ItemVersion.Length == 0) pItemType.ItemVersion = null;
                collection.Add("@ITEM_VERSION", pItemType.ItemVersion);
                if (pItemType.ItemTypeName != null && pItemType.ItemTypeName.Length == 0) pItemType.ItemTypeName = null;
                collection.Add("@ITEM_TYPE_NAME", pItemType.ItemTypeName);
                if (pItemType.ItemTypeCondition != null && pItemType.ItemTypeCondition.Length == 0) pItemType.ItemTypeCondition = null;
                collection.Add("@ITEM_TYPE_CONDITION", pItemType.ItemTypeCondition);
                if (pItemType.ItemTypeRemark != null && pItemType.ItemTypeRemark.Length == 0) pItemType.ItemTypeRemark = null;
                collection.Add("@ITEM_TYPE_REMARK", pItemType.ItemTypeRemark);

                // The result is true when at least one row was affected. Failures are logged and
                // thrown again rather than returned as false.
                result = (DataAccess.ExecuteNonQuery(sql, collection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ItemTypeDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }



        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="pItemType">修改实体</param>
        /// <returns>是/否 修改成功</returns>
        public bool Update(ItemTypeModel pItemType)
        {
            bool result = false;
            string sql = string.Empty;
            // Every non-key column is overwritten, so a property left null or empty on the model
            // clears that column in the row.
            string names = "[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[ITEM_VERSION]=@ITEM_VERSION,[ITEM_TYPE_NAME]=@ITEM_TYPE_NAME,[ITEM_TYPE_CONDITION]=@ITEM_TYPE_CONDITION,[ITEM_TYPE_REMARK]=@ITEM_TYPE_REMARK";
            string keys = "[ITEM_TYPE_ID]=@ITEM_TYPE_ID";
            try
            {
                //判断数据库类型
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                    sql = string.Format("update {0} set {1} where {2}", TableName, names, keys);
                else
                    sql = string.Format("update {0} set {1} where {2}", TableName, names, keys);
                QueryParameterCollection collection = new QueryParameterCollection();
                if (pItemType.PurItemCode != null && pItemType.PurItemCode.Length == 0) pItemType.PurItemCode = null;
                collection.Add("@PUR_ITEM_CODE", pItemType.PurItemCode);
                if (pItemType.ItemVersion != null && pItemType.ItemVersion.Length == 0) pItemType.ItemVersion = null;
                collection.Add("@ITEM_VERSION", pItemType.ItemVersion);
                if (pItemType.ItemTypeName != null && pItemType.ItemTypeName.Length == 0) pItemType.ItemTypeName = null;
                collection.Add("@ITEM_TYPE_NAME", pItemType.ItemTypeName);
                if (pItemType.ItemTypeCondition != null && pItemType.ItemTypeCondition.Length == 0) pItemType.ItemTypeCondition = null;
                collection.Add("@ITEM_TYPE_CONDITION", pItemType.ItemTypeCondition);
                if (pItemType.ItemTypeRemark != null && pItemType.ItemTypeRemark.Length == 0) pItemType.ItemTypeRemark = null;
                collection.Add("@ITEM_TYPE_REMARK", pItemType.ItemTypeRemark);
                // The key is bound last and is not normalized, unlike the other values. The
                // parameters are added in the same order their placeholders appear in the
                // statement.
                collection.Add("@ITEM_TYPE_ID", pItemType.ItemTypeId);

                // The result is false when no row has the given ITEM_TYPE_ID.
                result = (DataAccess.ExecuteNonQuery(sql, collection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ItemTypeDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }


        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // The same guard as SelectByCondation: an empty condition or zero parameters throws,
            // so this method cannot issue a delete with no WHERE.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0) throw new Exception("ItemTypeDal->SelectByCondation[0]->删除条件不能为空。");

            string sql = string.Empty;
            try
            {
                //判断数据库类型
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                else
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);

                // Every row matching the condition is deleted; the result is true if at least one
                // row went.
                result = (DataAccess.ExecuteNonQuery(sql, pCollection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ItemTypeDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// 依据表的主键删除数据
        /// </summary>
        /// <param name="pItemTypeId">主键</param>
        /// <returns>是/否 删除成功</returns>
        public bool DeleteOneByPrimary(string pItemTypeId)
        {
            // Binds the primary key and delegates to DeleteByCondation, so the guard, the logging
            // and the true/false rule all come from there.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@ITEM_TYPE_ID", pItemTypeId);
            return DeleteByCondation("ITEM_TYPE_ID=@ITEM_TYPE_ID", pCollection);
        }

        #region --数据行转换成实体--

        /// <summary>
        /// 数据行转换成物料类型模型
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>物料类型模型</returns>
        public ItemTypeModel DataRowToModel(DataRow dr)
        {
            // Each property is copied only when its column exists in the row's table and its value
            // is not DBNull; otherwise the property keeps its default. This lets rows from queries
            // with fewer columns still be mapped. Values are trimmed, so "  A01 " becomes "A01".
            ItemTypeModel _itemTypeModel = new ItemTypeModel();

            if (dr.Table.Columns.Contains("ITEM_TYPE_ID") && dr["ITEM_TYPE_ID"] != null && !Convert.IsDBNull(dr["ITEM_TYPE_ID"]))
                _itemTypeModel.ItemTypeId = dr["ITEM_TYPE_ID"].ToString().Trim();

            if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
                _itemTypeModel.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();

            if (dr.Table.Columns.Contains("ITEM_VERSION") && dr["ITEM_VERSION"] != null && !Convert.IsDBNull(dr["ITEM_VERSION"]))
                _itemTypeModel.ItemVersion = dr["ITEM_VERSION"].ToString().Trim();

            if (dr.Table.Columns.Contains("ITEM_TYPE_NAME") && dr["ITEM_TYPE_NAME"] != null && !Convert.IsDBNull(dr["ITEM_TYPE_NAME"]))
                _itemTypeModel.ItemTypeName = dr["ITEM_TYPE_NAME"].ToString().Trim();

            if (dr.Table.Columns.Contains("ITEM_TYPE_CONDITION") && dr["ITEM_TYPE_CONDITION"] != null && !Convert.IsDBNull(dr["ITEM_TYPE_CONDITION"]))
                _itemTypeModel.ItemTypeCondition = dr["ITEM_TYPE_CONDITION"].ToString().Trim();

            if (dr.Table.Columns.Contains("ITEM_TYPE_REMARK") && dr["ITEM_TYPE_REMARK"] != null && !Convert.IsDBNull(dr["ITEM_TYPE_REMARK"]))
                _itemTypeModel.ItemTypeRemark = dr["ITEM_TYPE_REMARK"].ToString().Trim();

            return _itemTypeModel;
        }

        #endregion
    }
}
