/*
 * Reads and writes rows of the TEMPLATE_ITEM table and maps them to TemplateItemModel objects;
 * each row holds an item code, its template code, a name, a type and a sequence number. Filtered
 * reads go through SelectByCondation, and filtered deletes through DeleteByCondation. Both put a
 * caller-supplied WHERE fragment after the fixed column list and run it with a parameter
 * collection whose names must match the placeholders in that fragment. The primary-key and
 * per-template helpers build that fragment and collection themselves, then turn result rows into
 * models with DataRowToModel. The basic methods log failures with the SQL text and rethrow them;
 * SelectAllByItemCode runs its own join outside that path.
 */
using System;
using System.Text;
using ZENROVIA.Financial.Model;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using System.Collections.Generic;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 模板条目表数据访问类:TemplateItemDal
    /// </summary>
    public class TemplateItemDal : DalBase
    {
        /// <summary>
        /// Bracketed column list shared by every SELECT and by Insert; its order must match the
        /// placeholder order in Insert's values string, since SQL pairs inserted values with
        /// columns by position.
        /// </summary>
        private const string ColNames = "[ITME_CODE],[TEMPLAT_CODE],[ITME_NAME],[ITEM_TYPE],[SEQ_NUM]";
        private const string TableName = "TEMPLATE_ITEM";

        #region 构造以及初始化

        /// <summary>
        /// 无参构造函数
        /// </summary>
        public TemplateItemDal()
            : base()
        {
        }

        /// <summary>
        /// 带有数据访问接口参数的构造函数
        /// </summary>
        /// <param name="pDataaccess"></param>
        public TemplateItemDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        #endregion

        #region 基础操作方法
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<TemplateItemModel> SelectAll()
        {
            string sql = string.Empty;
            DataTable tableTmp = null;
            try
            {
                // Both branches build the same statement, so the database type does not change
                // this query.
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Only the first table of the returned data set is read. An exception is logged
                // with the SQL and rethrown, so the code after the try block runs only with a
                // filled table.
                tableTmp = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (System.Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "TemplateItemDal", ex.Message, sql));
                throw ex;
            }

            // The list is sized to the row count up front; an empty table yields an empty list,
            // not null.
            List<TemplateItemModel> templateItemModelTmpList = new List<TemplateItemModel>(tableTmp.Rows.Count);
            foreach (DataRow dataRow in tableTmp.Rows)
            {
                templateItemModelTmpList.Add(DataRowToModel(dataRow));
            }
            return templateItemModelTmpList;
        }

        /// <summary>
        /// 查询指定条件
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // The condition text and at least one parameter are both required, so this method
            // cannot do an unfiltered read. With a non-empty condition and a null pCollection, the
            // Count access throws NullReferenceException before this message is built.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new System.Exception("TemplateItemDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable tableTmp = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    // pCondation is inserted verbatim after WHERE, so it may also carry trailing
                    // clauses; for example "ITME_CODE=@ITME_CODE" gives "select [ITME_CODE],...
                    // from TEMPLATE_ITEM where ITME_CODE=@ITME_CODE".
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                tableTmp = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (System.Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "TemplateItemDal", ex.Message, sql));
                throw ex;
            }
            return tableTmp;
        }

        /// <summary>
        /// 查询主键为pItmeCode的数据
        /// </summary>
        /// <param name="pItmeCode"></param>
        public TemplateItemModel SelectOneByPrimary(System.String pItmeCode)
        {
            // Builds the key filter and reuses SelectByCondation. When several rows share the code
            // only the first is mapped, and no match gives null.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@ITME_CODE", pItmeCode);
            DataTable tableTmp = SelectByCondation("ITME_CODE=@ITME_CODE", pCollection);
            if (tableTmp != null && tableTmp.Rows.Count > 0)
            {
                return DataRowToModel(tableTmp.Rows[0]);
            }
            else
            {
                return null;
            }
        }
   
        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="pTemplateItem"></param>
        public bool Insert(TemplateItemModel pTemplateItem)
        {
            bool result = false;
            string sql = string.Empty;
            // One placeholder per column, in the same order as ColNames, so each value lands in
            // its matching column.
            string values = "@ITME_CODE,@TEMPLAT_CODE,@ITME_NAME,@ITEM_TYPE,@SEQ_NUM";
            var columns = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, columns, values);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, columns, values);
                }
                QueryParameterCollection pCollection = new QueryParameterCollection();
                // Empty strings are turned into null before binding, and the change is written
                // back into the caller's model, so after the call an empty ItmeName reads as null.
                if (pTemplateItem.ItmeCode != null && pTemplateItem.ItmeCode.Length == 0) pTemplateItem.ItmeCode = null;
                pCollection.Add("@ITME_CODE", pTemplateItem.ItmeCode);
                if (pTemplateItem.TemplatCode != null && pTemplateItem.TemplatCode.Length == 0) pTemplateItem.TemplatCode = null;
                pCollection.Add("@TEMPLAT_CODE", pTemplateItem.TemplatCode);
                if (pTemplateItem.ItmeName != null && pTemplateItem.ItmeName.Length == 0) pTemplateItem.ItmeName = null;
                pCollection.Add("@ITME_NAME", pTemplateItem.ItmeName);
                if (pTemplateItem.ItemType != null && pTemplateItem.ItemType.Length == 0) pTemplateItem.ItemType = null;
                pCollection.Add("@ITEM_TYPE", pTemplateItem.ItemType);
                // SeqNum is bound as-is, without the empty-to-null step used for the string
                // fields.
                pCollection.Add("@SEQ_NUM", pTemplateItem.SeqNum);

                // Returns true when at least one row was inserted.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (System.Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "TemplateItemDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }
 
        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="pTemplateItem"></param>
        public bool Update(TemplateItemModel pTemplateItem)
        {
            bool result = false;
            string sql = string.Empty;
            // ITME_CODE is absent from the SET list because it only selects the row, so an update
            // never changes a row's code.
            string values = "[TEMPLAT_CODE]=@TEMPLAT_CODE,[ITME_NAME]=@ITME_NAME,[ITEM_TYPE]=@ITEM_TYPE,[SEQ_NUM]=@SEQ_NUM";
            string condition = "[ITME_CODE]=@ITME_CODE";

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, values, condition);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, values, condition);
                }
                QueryParameterCollection pCollection = new QueryParameterCollection();
                if (pTemplateItem.TemplatCode != null && pTemplateItem.TemplatCode.Length == 0) pTemplateItem.TemplatCode = null;
                pCollection.Add("@TEMPLAT_CODE", pTemplateItem.TemplatCode);
                if (pTemplateItem.ItmeName != null && pTemplateItem.ItmeName.Length == 0) pTemplateItem.ItmeName = null;
                pCollection.Add("@ITME_NAME", pTemplateItem.ItmeName);
                if (pTemplateItem.ItemType != null && pTemplateItem.ItemType.Length == 0) pTemplateItem.ItemType = null;
                pCollection.Add("@ITEM_TYPE", pTemplateItem.ItemType);
                pCollection.Add("@SEQ_NUM", pTemplateItem.SeqNum);
                // The key parameter is added last, matching its place after the SET list in the
                // statement text.
                pCollection.Add("@ITME_CODE", pTemplateItem.ItmeCode);

                // false means no row had that ITME_CODE, not an error; errors are logged and
                // rethrown below.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (System.Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "TemplateItemDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 按照条件删除记录
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // Same guard as SelectByCondation: a delete needs a condition and a parameter, so the
            // whole table cannot be emptied through this method.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new System.Exception("TemplateItemDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // Returns true if any row was removed, false when nothing matched.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (System.Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "TemplateItemDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 删除主键为pItmeCode的数据
        /// </summary>
        /// <param name="pItmeCode"></param>
        public bool DeleteOneByPrimary(System.String pItmeCode)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@ITME_CODE", pItmeCode);
            // Deletes by key through DeleteByCondation, so a missing code returns false instead of
            // throwing.
            return DeleteByCondation("ITME_CODE=@ITME_CODE", pCollection);
        }

        /// <summary>
        /// 将DataRow转换为TemplateItemModel
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public TemplateItemModel DataRowToModel(DataRow dr)
        {
            // A field whose column is missing from the row's table, or whose value is DBNull,
            // keeps the model's default, so rows from a select with fewer columns can still be
            // mapped.
            TemplateItemModel model = new TemplateItemModel();
            if (dr.Table.Columns.Contains("ITME_CODE") && dr["ITME_CODE"] != null && !Convert.IsDBNull(dr["ITME_CODE"]))
            {
                // String fields are trimmed, so padded values come back without surrounding
                // spaces.
                model.ItmeCode = (dr["ITME_CODE"]).ToString().Trim();
            }
            if (dr.Table.Columns.Contains("TEMPLAT_CODE") && dr["TEMPLAT_CODE"] != null && !Convert.IsDBNull(dr["TEMPLAT_CODE"]))
            {
                model.TemplatCode = (dr["TEMPLAT_CODE"]).ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ITME_NAME") && dr["ITME_NAME"] != null && !Convert.IsDBNull(dr["ITME_NAME"]))
            {
                model.ItmeName = (dr["ITME_NAME"]).ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ITEM_TYPE") && dr["ITEM_TYPE"] != null && !Convert.IsDBNull(dr["ITEM_TYPE"]))
            {
                model.ItemType = (dr["ITEM_TYPE"]).ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SEQ_NUM") && dr["SEQ_NUM"] != null && !Convert.IsDBNull(dr["SEQ_NUM"]))
            {
                // SEQ_NUM goes through its text form: a stored 12 becomes "12" and parses to 12.
                // Text that is not a whole number, such as "3.5", fails int.TryParse and leaves
                // SeqNum unset.
                string val = (dr["SEQ_NUM"]).ToString().Trim();
                if (!string.IsNullOrEmpty(val))
                {
                    int valN;
                    if (int.TryParse(val, out valN))
                    {
                        model.SeqNum = valN;
                    }
                }
            }
            return model;
        }
        #endregion



        /// <summary>
        /// 通过模板编码查询对应依赖的条目编码
        /// </summary>
        /// <param name="pTemplatCode"></param>
        /// <returns></returns>
        public List<TemplateItemModel> SelectAllByTemplatCode(string pTemplatCode)
        {
            // Stays null when the template has no items, so callers get null rather than an empty
            // list.
            List<TemplateItemModel> temItemList = null;
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add(new QueryParameter("@TEMPLAT_CODE", pTemplatCode));
            // The ORDER BY is appended to the condition text, which works because
            // SelectByCondation places the fragment at the end of the statement. Items come back
            // grouped by ITEM_TYPE, then by SEQ_NUM within each type.
            DataTable tableTmp = SelectByCondation(" TEMPLAT_CODE=@TEMPLAT_CODE order by ITEM_TYPE,SEQ_NUM", pCollection);
            if (tableTmp != null && tableTmp.Rows.Count > 0)
            {
                temItemList = new List<TemplateItemModel>();
                foreach (DataRow row in tableTmp.Rows)
                {
                    temItemList.Add(DataRowToModel(row));
                }
            }
            return temItemList;
        }

        /// <summary>
        /// 通过模板编码查询对应依赖的条目编码
        /// </summary>
        /// <param name="pTemplatCode"></param>
        /// <returns></returns>
        public DataTable SelectAllByTemplatCode(string pTemplatCode, string pItemType)
        {
            // Both parameters are added in the order their placeholders appear in the condition;
            // the result is the raw table, unsorted and not mapped to models.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add(new QueryParameter("@TEMPLAT_CODE", pTemplatCode));
            pCollection.Add(new QueryParameter("@ITEM_TYPE", pItemType));
            DataTable tableTmp = SelectByCondation(" TEMPLAT_CODE=@TEMPLAT_CODE and ITEM_TYPE=@ITEM_TYPE", pCollection);
            return tableTmp;
        }

        /// <summary>
        /// 查询勾稽关系
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAllByItemCode(string pItemCode)
        {
            // Builds its own statement instead of going through SelectByCondation, so failures
            // here are not logged by this class.
            StringBuilder selectCmd = new StringBuilder();
            selectCmd.Append(" select ITME_NAME ");
            selectCmd.Append(" from TEMPLATE_ITEM ");
            // An item row is paired with relation rows whose ITEM_CODE_ATTACH equals its code. The
            // WHERE on a relation column drops items with no relation row, so only names of items
            // attached to pItemCode are returned.
            selectCmd.Append(" left join TEMPLATE_ITEM_RELATION ON TEMPLATE_ITEM.ITME_CODE=TEMPLATE_ITEM_RELATION.ITEM_CODE_ATTACH ");
            selectCmd.Append(" where TEMPLATE_ITEM_RELATION.ITME_CODE_REASION=@ITME_CODE_REASION ");
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add(new QueryParameter("@ITME_CODE_REASION", pItemCode));
            // The returned table has the single column ITME_NAME.
            return DataAccess.ExecuteDataset(selectCmd.ToString(), pCollection).Tables[0];
        }

    }
}
