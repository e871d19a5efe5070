/*
 * Reads and writes rows of the ITEM_ELEMENT_PARAMETER table and maps them to
 * ItemElementParameterModel objects. Most reads go through SelectByCondation, which puts the fixed
 * column list in front of a WHERE fragment supplied by the caller. That fragment may also carry an
 * ORDER BY, and the query runs with bound parameters. The list-returning wrappers then pass each
 * row through DataRowToModel. Insert and Update bind model properties as parameters, first turning
 * empty strings into null on the model itself. Every database call goes through the inherited
 * DataAccess object, and each failure is logged with its SQL text and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    ///<summary>
    ///数据库访问类:ItemElementParameterDal
    ///</summary>
    public class ItemElementParameterDal:DalBase
    {
        /// <summary>
        /// table column names
        /// </summary>
        private const string ColNames = "[PARAMETER_CODE],[ITEM_ELEMENT_CODE],[PARAMETER_VALUE],[CONFIG_TYPE],[STATUS]";

        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "ITEM_ELEMENT_PARAMETER";

        /// <summary>
        /// 获取化验室参数.
        /// </summary>
        /// <returns></returns>
        public List<ItemElementParameterModel> SelectAllDept()
        {
            // The list stays null when the query returns no rows, so callers of this method get
            // null rather than an empty list, unlike SelectAll.
            List<ItemElementParameterModel> itemElementParameterList = null;
            DataTable dt = SelectAllDept1();
            if (dt != null && dt.Rows.Count > 0)
            {
                // The list is sized to the row count up front, since each row becomes exactly one
                // model.
                itemElementParameterList = new List<ItemElementParameterModel>(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    itemElementParameterList.Add(this.DataRowToModel(dt.Rows[i]));
                }
            }
            return itemElementParameterList;
        }

        /// <summary>
        /// 获取化验室参数.
        /// </summary>
        /// <returns></returns>
        private DataTable SelectAllDept1()
        {
            // At least one parameter must be added here, because SelectByCondation throws when the
            // collection is empty.
            QueryParameterCollection col = new QueryParameterCollection();
            col.Add(new QueryParameter("@CONFIG_TYPE", '1'));
            // The fragment is placed after "where", so the full statement reads "select [columns]
            // from ITEM_ELEMENT_PARAMETER where CONFIG_TYPE>@CONFIG_TYPE and STATUS ='1' order by
            // PARAMETER_CODE desc". That means only rows with STATUS '1' whose config type is
            // strictly above the bound value, in descending code order.
            return SelectByCondation(" CONFIG_TYPE>@CONFIG_TYPE and STATUS ='1' order by PARAMETER_CODE desc", col);
        }

        /// <summary>
        /// Selects all by element.
        /// </summary>
        /// <param name="pElementCode">The p element code.</param>
        /// <param name="pConfigType">Type of the p config.</param>
        /// <returns></returns>
        public List<ItemElementParameterModel> SelectAllByElement(string pElementCode, string pConfigType)
        {
            // Same shape as SelectAllDept: null when no rows match, otherwise one model per row in
            // the query's order.
            List<ItemElementParameterModel> itemElementParameterList = null;
            DataTable dt = SelectAllByElement1(pElementCode, pConfigType);
            if (dt != null && dt.Rows.Count > 0)
            {
                itemElementParameterList = new List<ItemElementParameterModel>(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    itemElementParameterList.Add(this.DataRowToModel(dt.Rows[i]));
                }
            }
            return itemElementParameterList;
        }

        /// <summary>
        /// Selects all by element1.
        /// </summary>
        /// <param name="pElementCode">The p element code.</param>
        /// <param name="pConfigType">Type of the p config.</param>
        /// <returns></returns>
        public DataTable SelectAllByElement1(string pElementCode, string pConfigType)
        {
            QueryParameterCollection col = new QueryParameterCollection();
            col.Add(new QueryParameter("@ITEM_ELEMENT_CODE", pElementCode));
            col.Add(new QueryParameter("@CONFIG_TYPE", pConfigType));
            // Matches one element's rows with STATUS '1' whose CONFIG_TYPE is at or below
            // pConfigType. A larger pConfigType therefore admits at least the same rows. The ORDER
            // BY rides inside the condition text passed to SelectByCondation.
            return SelectByCondation("ITEM_ELEMENT_CODE=@ITEM_ELEMENT_CODE and CONFIG_TYPE<=@CONFIG_TYPE and STATUS ='1' order by PARAMETER_CODE desc", col);
        }

        /// <summary>
        /// Selects all by pur item code.
        /// </summary>
        /// <param name="PurItemCode">The pur item code.</param>
        /// <param name="pConfigType">Type of the p config.</param>
        /// <returns></returns>
        public DataTable SelectAllByPurItemCode(string PurItemCode, string pConfigType)
        {
            QueryParameterCollection col = new QueryParameterCollection();
            col.Add(new QueryParameter("@PUR_ITEM_CODE",PurItemCode));
            col.Add(new QueryParameter("@CONFIG_TYPE", pConfigType));
            // Builds its own join instead of going through SelectByCondation. Each row therefore
            // carries PUR_ITEM_CODE and ITEM_ELEMENT_NAME from ITEM_ELEMENT next to every
            // parameter column, covering all elements under the given purchase item code.
            string sql = @"SELECT ITEM_ELEMENT.PUR_ITEM_CODE, ITEM_ELEMENT.ITEM_ELEMENT_NAME, ITEM_ELEMENT_PARAMETER.*";
             sql+=@" FROM ITEM_ELEMENT INNER JOIN ITEM_ELEMENT_PARAMETER ON ITEM_ELEMENT.ITEM_ELEMENT_CODE = ITEM_ELEMENT_PARAMETER.ITEM_ELEMENT_CODE ";
             // Unlike the element-level query, this filter does not restrict STATUS, so parameter
             // rows of any status are returned.
             sql+=@" WHERE ITEM_ELEMENT.PUR_ITEM_CODE=@PUR_ITEM_CODE and ITEM_ELEMENT_PARAMETER.CONFIG_TYPE<=@CONFIG_TYPE  order by PARAMETER_CODE desc ";
            // The first table is returned as is and not mapped to models. DataRowToModel could
            // still read its rows, because it checks whether each column is present.
            return DataAccess.ExecuteDataset(sql,col).Tables[0];
        }
        #region Constructors
        public ItemElementParameterDal()
            : base()
        {
        }
        /// <summary> 
        /// 内部构造函数
        /// </summary>
        /// <param name="pDataaccess">数据库访问类引用</param>
        public ItemElementParameterDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion

        #region  Other Method
        /// <summary>
        /// 获取所有检验元素参数数据
        /// </summary>
        /// <returns>类型ItemElementParameter的List<ItemElementParameter>对象,如果表中的数据为空,则返回一个Count=0的List<ItemElementParameter>对象</returns>
        public List<ItemElementParameterModel> SelectAll()
        {
            // The SQL starts empty so the catch block can log whatever text existed when the
            // failure happened.
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                //生成SQL语句
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // Both database-type branches produce the same statement, so the result does
                    // not depend on PersistenceProperty.DatabaseType.
                    sql = string.Format("select {0} from {1}", ItemElementParameterDal.ColNames, ItemElementParameterDal.TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ItemElementParameterDal.ColNames, ItemElementParameterDal.TableName);
                }
                //查询数据
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception e)
            {
                // The error is logged with the class name, method, message and SQL, then rethrown.
                // The mapping loop below is therefore only reached with a table in hand.
                DalBase.Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", typeof(ItemElementParameterDal).Name, e.Message, sql));
                throw e;
            }
            // Unlike SelectAllDept, an empty table gives a list with Count 0 here, never null.
            List<ItemElementParameterModel> itemElementParameterSure = new List<ItemElementParameterModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                itemElementParameterSure.Add(this.DataRowToModel(dr));
            }
            return itemElementParameterSure;

        }

        /// <summary>
        /// 根据条件查询数据
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">查询参数</param>
        /// <returns>查询结果</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // An empty condition and an empty parameter collection are both rejected. Callers with
            // no natural parameter must still bind one, as RolesDal.GetAllRoles does with
            // "1=@one".
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw (new Exception("ItemElementParameterDal->SelectByCondation[0]->查询条件不能为空。"));
            }
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                //生成SQL语句
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {

                    // pCondation is inserted verbatim after "where", so it may carry ORDER BY or
                    // other clauses. Only values passed through pCollection are bound as
                    // parameters.
                    sql = string.Format("select {0} from {1} where {2}", ItemElementParameterDal.ColNames, ItemElementParameterDal.TableName, pCondation);
                }
                else
                {

                    sql = string.Format("select {0} from {1} where {2}", ItemElementParameterDal.ColNames, ItemElementParameterDal.TableName, pCondation);
                }
                //查询数据
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception e)
            {
                DalBase.Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", typeof(ItemElementParameterDal).Name, e.Message, sql));
                throw e;
            }
            // The table is handed back unmapped and may have zero rows.
            return dt;
        }
        /// <summary>
        /// 根据主键查询
        /// </summary>
        /// <param name="pParameterCode">主键参数</param>
        /// <returns>类型ItemElementParameter的数据,该条记录不存在时返回null</returns>
        public ItemElementParameterModel SelectOneByPrimary(string pParameterCode)
        {
            QueryParameterCollection col = new QueryParameterCollection();
            col.Add("@PARAMETER_CODE", pParameterCode);
            // Example: pParameterCode "P01" runs "... where PARAMETER_CODE=@PARAMETER_CODE" with
            // the parameter bound to "P01". If several rows matched, only the first is mapped.
            DataTable dt = this.SelectByCondation("PARAMETER_CODE=@PARAMETER_CODE", col);
            if (dt != null && dt.Rows.Count > 0)
            {
                return this.DataRowToModel(dt.Rows[0]);
            }
            else
            {
                // Null tells the caller that no row has that code.
                return null;
            }
        }

        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="pItemElementParameter">类型ItemElementParameter的实体</param>
        /// <returns>true插入成功,false插入失败</returns>
        public bool Insert(ItemElementParameterModel pItemElementParameter)
        {
            bool ret = false;
            string sql = string.Empty;

            // The placeholder order matches ColNames column by column, so the two strings must
            // change together.
            string tValues = "@PARAMETER_CODE,@ITEM_ELEMENT_CODE,@PARAMETER_VALUE,@CONFIG_TYPE,@STATUS";
            string tColumns = ItemElementParameterDal.ColNames;
            try
            {
                //生成SQL语句
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {

                    sql = string.Format("insert into {0}({1}) values({2}) ", ItemElementParameterDal.TableName, tColumns, tValues);
                }
                else
                {

                    sql = string.Format("insert into {0}({1}) values({2}) ", ItemElementParameterDal.TableName, tColumns, tValues);
                }
                QueryParameterCollection col = new QueryParameterCollection();
                // Each empty string is replaced with null on the caller's own model before
                // binding. After Insert returns, those properties read null rather than empty.
                if (pItemElementParameter.ParameterCode != null && pItemElementParameter.ParameterCode.Length == 0)
                    pItemElementParameter.ParameterCode = null;
                col.Add("@PARAMETER_CODE", pItemElementParameter.ParameterCode);
                if (pItemElementParameter.ItemElementCode != null && pItemElementParameter.ItemElementCode.Length == 0)
                    pItemElementParameter.ItemElementCode = null;
                col.Add("@ITEM_ELEMENT_CODE", pItemElementParameter.ItemElementCode);
                if (pItemElementParameter.ParameterValue != null && pItemElementParameter.ParameterValue.Length == 0)
                    pItemElementParameter.ParameterValue = null;
                col.Add("@PARAMETER_VALUE", pItemElementParameter.ParameterValue);
                if (pItemElementParameter.ConfigType != null && pItemElementParameter.ConfigType.Length == 0)
                    pItemElementParameter.ConfigType = null;
                col.Add("@CONFIG_TYPE", pItemElementParameter.ConfigType);
                if (pItemElementParameter.Status != null && pItemElementParameter.Status.Length == 0)
                    pItemElementParameter.Status = null;
                col.Add("@STATUS", pItemElementParameter.Status);
                // Returns true when at least one row was inserted. Database errors surface as
                // rethrown exceptions, not as false.
                ret = DataAccess.ExecuteNonQuery(sql, col) > 0;
            }
            catch (Exception e)
            {
                DalBase.Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", typeof(ItemElementParameterDal).Name, e.Message, sql));
                throw e;
            }
            return ret;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="pItemElementParameter">类型ItemElementParameter的实体</param>
        /// <returns>true更新成功,false更新失败</returns>
        public bool Update(ItemElementParameterModel pItemElementParameter)
        {
            bool ret = false;
            string sql = string.Empty;

            // PARAMETER_CODE is left out of SET because it is the WHERE key, so Update cannot
            // change a row's code.
            string tSet = "[ITEM_ELEMENT_CODE]=@ITEM_ELEMENT_CODE,[PARAMETER_VALUE]=@PARAMETER_VALUE,[CONFIG_TYPE]=@CONFIG_TYPE,[STATUS]=@STATUS";
            string tWhere = "[PARAMETER_CODE]=@PARAMETER_CODE";
            try
            {
                //生成SQL语句
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("update {0} set {1} where {2}", ItemElementParameterDal.TableName, tSet, tWhere);
                }
                else
                {

                    sql = string.Format("update {0} set {1} where {2}", ItemElementParameterDal.TableName, tSet, tWhere);
                }
                QueryParameterCollection col = new QueryParameterCollection();
                // Same empty-to-null rewrite as Insert, again applied to the caller's model
                // object.
                if (pItemElementParameter.ItemElementCode != null && pItemElementParameter.ItemElementCode.Length == 0)
                    pItemElementParameter.ItemElementCode = null;
                col.Add("@ITEM_ELEMENT_CODE", pItemElementParameter.ItemElementCode);
                if (pItemElementParameter.ParameterValue != null && pItemElementParameter.ParameterValue.Length == 0)
                    pItemElementParameter.ParameterValue = null;
                col.Add("@PARAMETER_VALUE", pItemElementParameter.ParameterValue);
                if (pItemElementParameter.ConfigType != null && pItemElementParameter.ConfigType.Length == 0)
                    pItemElementParameter.ConfigType = null;
                col.Add("@CONFIG_TYPE", pItemElementParameter.ConfigType);
                if (pItemElementParameter.Status != null && pItemElementParameter.Status.Length == 0)
                    pItemElementParameter.Status = null;
                col.Add("@STATUS", pItemElementParameter.Status);
                // The key is bound last and without the empty-to-null step used for the other
                // properties.
                col.Add("@PARAMETER_CODE", pItemElementParameter.ParameterCode);
                // Returns false when no row has the given PARAMETER_CODE, since zero rows are
                // affected.
                ret = DataAccess.ExecuteNonQuery(sql, col) > 0;
            }
            catch (Exception e)
            {
                DalBase.Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", typeof(ItemElementParameterDal).Name, e.Message, sql));
                throw e;
            }
            return ret;
        }
        /// <summary>
        /// 根据条件删除数据，strWhere中包含完整的where子句。
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">查询参数</param>
        /// <returns>修改的记录数</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool ret = false;
            // Same guard as SelectByCondation, so a DELETE is only built with a non-empty
            // condition and at least one parameter.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw (new Exception("ItemElementParameterDal->SelectByCondation[0]->删除条件不能为空。"));
            }
            string sql = string.Empty;
            try
            {
                //生成SQL语句
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("delete from {0} where {1}", ItemElementParameterDal.TableName, pCondation);
                }
                else
                {

                    sql = string.Format("delete from {0} where {1}", ItemElementParameterDal.TableName, pCondation);
                }
                // Returns true when any row was removed. A condition matching several rows deletes
                // all of them.
                ret = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception e)
            {
                DalBase.Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", typeof(ItemElementParameterDal).Name, e.Message, sql));
                throw e;
            }
            return ret;
        }

        /// <summary>
        /// 根据主键删除一条记录
        /// </summary>
        /// <param name="pParameterCode">主键参数</param>
        /// <returns>true删除成功,false删除失败</returns>
        public bool DeleteOneByPrimary(string pParameterCode)
        {
            QueryParameterCollection col = new QueryParameterCollection();
            col.Add("@PARAMETER_CODE", pParameterCode);
            // Deletes through the same guarded path as any other condition, keyed on
            // PARAMETER_CODE.
            return DeleteByCondation("PARAMETER_CODE=@PARAMETER_CODE", col);
        }
        /// <summary>
        /// 通过DataRow生成一个类的实例
        /// </summary>
        /// <param name="dr">类型ItemElementParameter的DataRow</param>
        /// <returns>类型ItemElementParameter的数据</returns>
        public ItemElementParameterModel DataRowToModel(DataRow dr)
        {
            ItemElementParameterModel model = new ItemElementParameterModel();
            // Each property is set only when its column exists in the row's table and holds a
            // non-null value. Otherwise it keeps the model's default, so rows from narrower or
            // wider result sets can still be mapped.
            if (dr.Table.Columns.Contains("PARAMETER_CODE") && dr["PARAMETER_CODE"] != null && !Convert.IsDBNull(dr["PARAMETER_CODE"]))
            {
                // Values are converted with ToString and trimmed, so a stored " P01 " becomes
                // "P01".
                model.ParameterCode = dr["PARAMETER_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ITEM_ELEMENT_CODE") && dr["ITEM_ELEMENT_CODE"] != null && !Convert.IsDBNull(dr["ITEM_ELEMENT_CODE"]))
            {
                model.ItemElementCode = dr["ITEM_ELEMENT_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PARAMETER_VALUE") && dr["PARAMETER_VALUE"] != null && !Convert.IsDBNull(dr["PARAMETER_VALUE"]))
            {
                model.ParameterValue = dr["PARAMETER_VALUE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CONFIG_TYPE") && dr["CONFIG_TYPE"] != null && !Convert.IsDBNull(dr["CONFIG_TYPE"]))
            {
                model.ConfigType = dr["CONFIG_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("STATUS") && dr["STATUS"] != null && !Convert.IsDBNull(dr["STATUS"]))
            {
                model.Status = dr["STATUS"].ToString().Trim();
            }
            return model;
        }
        #endregion

    }
}
