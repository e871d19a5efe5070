/*****************************************************************************
 * 命名空间：ZENROVIA.Financial.Access
 * 文件名称：OrderExeSitDal.cs
 * 创建时间：2015/11/14 14:57:38
 * 文件描述: 订单执行情况中间表数据操作类
 *****************************************************************************/
using System.Data.Common;
using System;
using System.Collections.Generic;
using System.Data;

using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// OrderExeSitDal 的摘要说明。
    /// </summary>
    public class OrderExeSitDal: DalBase
    {
        /// <summary>
        /// 表列明
        /// </summary>
        private const string ColNames = "[RELATION_ID],[EXE_SIT_ORDERS_ID],[EXECUTESITUATION_ID],[STATE]";

        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "ORDER_EXE_SIT";


        /// <summary>
        /// 查询特定订单关联的订单执行情况编号
        /// </summary>
        /// <param name="orderID">订单ID</param>
        /// <returns>订单执行情况编号集合</returns>
        public List<OrderExeSitModel> SelectByOrderID(string orderID)
        {
            // The parameter names are added without the "@" that the condition text uses. STATE is
            // compared with the string "1".
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("OrderID", orderID);
            collection.Add("State", 1.ToString());
            // Only relation rows for this order whose STATE equals the bound value are returned.
            DataTable dt = SelectByCondation("EXE_SIT_ORDERS_ID=@OrderID AND STATE=@State", collection);
            // No match returns null, not an empty list, unlike SelectAll; callers must check for
            // null.
            if (dt != null && dt.Rows.Count > 0)
            {
                List<OrderExeSitModel> sitLst = new List<OrderExeSitModel>();
                foreach (DataRow dr in dt.Rows)
                {
                    sitLst.Add(DataRowToModel(dr));
                }
                return sitLst;
            }
            return null;
        }



        /// <summary>
        /// 无参构造
        /// </summary>
        public OrderExeSitDal()
        {
        }

        /// <summary>
        /// Passes the given data-access object to DalBase instead of relying on the parameterless
        /// constructor.
        /// </summary>
        public OrderExeSitDal(IDataAccess pDataaccess): base(pDataaccess)
        {
        }



        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns>数据实体集合。若未发现任何数据，返回集合元素个数=0。</returns>
        public List<OrderExeSitModel> SelectAll()
        {
            // sql is declared outside the try so the catch block can log the statement that
            // failed.
            string sql = string.Empty;
            DataTable dtbl = null;
            try
            {
                //判断数据库类型
                if (PersistenceProperty.DatabaseType == DatabaseType.Access) sql = string.Format("select {0} from {1}", ColNames, TableName);
                else sql = string.Format("select {0} from {1}", ColNames, TableName);
                // Only the first table of the DataSet is read; any error is logged with the SQL
                // and thrown again.
                dtbl = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "OrderExeSitDal", ex.Message, sql));
                throw ex;
            }

            // The list is pre-sized to the row count; an empty table yields an empty list.
            List<OrderExeSitModel> lstOrderExeSit = new List<OrderExeSitModel>(dtbl.Rows.Count);
            foreach (DataRow dr in dtbl.Rows)
            {
                lstOrderExeSit.Add(DataRowToModel(dr));
            }
            return lstOrderExeSit;
        }


        /// <summary>
        /// 根据条件查询数据(数据库查询未做优化，可在构造参数时优化条件或指定字段)
        /// </summary>
        /// <param name="pCondation">查询条件(请使用参数化查询)。必须,非空,能指定唯一一行</param>
        /// <param name="pCollection">查询参数。参照：new QueryParameterCollection().Add("@ID", 89).Add("@Name", "Jhon")</param>
        /// <returns>数据表。如果未查询到任何数据，返回不包含行的表。</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // An empty condition or an empty parameter collection throws before any SQL is built,
            // so this method never runs an unfiltered select.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0) throw new Exception("OrderExeSitDal->SelectByCondation[0]->查询条件不能为空。");

            string sql = string.Empty;
            DataTable dtbl = null;
            try
            {
                // pCondation is appended unchanged after WHERE, so values belong in pCollection.
                // Both database types receive the same text.
                if (PersistenceProperty.DatabaseType == DatabaseType.Access) sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                else sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                dtbl = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "OrderExeSitDal", ex.Message, sql));
                throw ex;
            }

            return dtbl;
        }

        /// <summary>
        /// Fetches by RELATION_ID and maps the first row only; when no row matches, it returns
        /// null.
        /// </summary>
        public OrderExeSitModel SelectOneByPrimary(string pRelationId)
        {

            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@RELATION_ID", pRelationId);
            DataTable dtbl = SelectByCondation("RELATION_ID=@RELATION_ID", pCollection);
            if(dtbl != null && dtbl.Rows.Count > 0)
                return DataRowToModel(dtbl.Rows[0]);
            return null;
        }


        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="pOrderExeSit">新增实体</param>
        /// <returns>是/否 添加成功</returns>
        public bool Insert(OrderExeSitModel pOrderExeSit)
        {
            bool result = false;
            string sql = string.Empty;
            // The placeholder order mirrors ColNames, column for column.
            string values = "@RELATION_ID,@EXE_SIT_ORDERS_ID,@EXECUTESITUATION_ID,@STATE";
            string names = ColNames;

            try
            {
                //判断数据库类型，参数化查询
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, names, values);
                else
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, names, values);
                QueryParameterCollection collection = new QueryParameterCollection();
                // Empty strings are set to null on pOrderExeSit before binding, so "" is stored as
                // NULL and the passed object is changed to match. The key itself comes from the
                // caller.
                if (pOrderExeSit.RelationId != null && pOrderExeSit.RelationId.Length == 0) pOrderExeSit.RelationId = null;
                collection.Add("@RELATION_ID", pOrderExeSit.RelationId);
                if (pOrderExeSit.ExeSitOrdersId != null && pOrderExeSit.ExeSitOrdersId.Length == 0) pOrderExeSit.ExeSitOrdersId = null;
                collection.Add("@EXE_SIT_ORDERS_ID", pOrderExeSit.ExeSitOrdersId);
                if (pOrderExeSit.ExecutesituationId != null && pOrderExeSit.ExecutesituationId.Length == 0) pOrderExeSit.ExecutesituationId = null;
                collection.Add("@EXECUTESITUATION_ID", pOrderExeSit.ExecutesituationId);
                if (pOrderExeSit.State != null && pOrderExeSit.State.Length == 0) pOrderExeSit.State = null;
                collection.Add("@STATE", pOrderExeSit.State);

                // The result is true when the insert affected at least one row; exceptions are
                // logged and thrown again.
                result = (DataAccess.ExecuteNonQuery(sql, collection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "OrderExeSitDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }



        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="pOrderExeSit">修改实体</param>
        /// <returns>是/否 修改成功</returns>
        public bool Update(OrderExeSitModel pOrderExeSit)
        {
            bool result = false;
            string sql = string.Empty;
            // All three non-key columns are written, so null or empty properties clear the stored
            // values.
            string names = "[EXE_SIT_ORDERS_ID]=@EXE_SIT_ORDERS_ID,[EXECUTESITUATION_ID]=@EXECUTESITUATION_ID,[STATE]=@STATE";
            string keys = "[RELATION_ID]=@RELATION_ID";
            try
            {
                //判断数据库类型
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                    sql = string.Format("update {0} set {1} where {2}", TableName, names, keys);
                else
                    sql = string.Format("update {0} set {1} where {2}", TableName, names, keys);
                QueryParameterCollection collection = new QueryParameterCollection();
                if (pOrderExeSit.ExeSitOrdersId != null && pOrderExeSit.ExeSitOrdersId.Length == 0) pOrderExeSit.ExeSitOrdersId = null;
                collection.Add("@EXE_SIT_ORDERS_ID", pOrderExeSit.ExeSitOrdersId);
                if (pOrderExeSit.ExecutesituationId != null && pOrderExeSit.ExecutesituationId.Length == 0) pOrderExeSit.ExecutesituationId = null;
                collection.Add("@EXECUTESITUATION_ID", pOrderExeSit.ExecutesituationId);
                if (pOrderExeSit.State != null && pOrderExeSit.State.Length == 0) pOrderExeSit.State = null;
                collection.Add("@STATE", pOrderExeSit.State);
                // RELATION_ID is bound last, matching its position in the WHERE clause, and is not
                // normalized.
                collection.Add("@RELATION_ID", pOrderExeSit.RelationId);

                // The result is false when no row has that RELATION_ID.
                result = (DataAccess.ExecuteNonQuery(sql, collection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "OrderExeSitDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }


        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // Refuses an empty condition or zero parameters, so a delete always carries a WHERE
            // clause.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0) throw new Exception("OrderExeSitDal->SelectByCondation[0]->删除条件不能为空。");

            string sql = string.Empty;
            try
            {
                //判断数据库类型
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                else
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);

                // All rows matching the condition are removed; the result is true if any were.
                result = (DataAccess.ExecuteNonQuery(sql, pCollection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "OrderExeSitDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// 依据表的主键删除数据
        /// </summary>
        /// <param name="pRelationId">主键</param>
        /// <returns>是/否 删除成功</returns>
        public bool DeleteOneByPrimary(string pRelationId)
        {
            // Binds the key and reuses DeleteByCondation, so the guard, the logging and the result
            // come from there.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@RELATION_ID", pRelationId);
            return DeleteByCondation("RELATION_ID=@RELATION_ID", pCollection);
        }

        #region --数据行转换成实体--

        /// <summary>
        /// 数据行转换成订单执行情况模型
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>订单执行情况模型</returns>
        public OrderExeSitModel DataRowToModel(DataRow dr)
        {
            // Copies each column only when it is present in the row's table and not DBNull,
            // trimming the string form. Absent columns leave the model's default, so partial
            // selects still map.
            OrderExeSitModel _ordSitModel = new OrderExeSitModel();

            if (dr.Table.Columns.Contains("RELATION_ID") && dr["RELATION_ID"] != null && !Convert.IsDBNull(dr["RELATION_ID"]))
                _ordSitModel.RelationId = dr["RELATION_ID"].ToString().Trim();

            if (dr.Table.Columns.Contains("EXE_SIT_ORDERS_ID") && dr["EXE_SIT_ORDERS_ID"] != null && !Convert.IsDBNull(dr["EXE_SIT_ORDERS_ID"]))
                _ordSitModel.ExeSitOrdersId = dr["EXE_SIT_ORDERS_ID"].ToString().Trim();

            if (dr.Table.Columns.Contains("EXECUTESITUATION_ID") && dr["EXECUTESITUATION_ID"] != null && !Convert.IsDBNull(dr["EXECUTESITUATION_ID"]))
                _ordSitModel.ExecutesituationId = dr["EXECUTESITUATION_ID"].ToString().Trim();

            if (dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
                _ordSitModel.State = dr["STATE"].ToString().Trim();

            return _ordSitModel;
        }

        #endregion
    }
}
