/*
 * Reads and writes rows of the CONTROL_POINT table through the DataAccess object inherited from
 * DalBase, and turns each DataRow into a ControlPointModel with DataRowToModel. Filtered queries
 * and deletes go through SelectByCondation or DeleteByCondation. Those two splice a
 * caller-supplied condition into the SQL after WHERE and send the parameter collection with it, so
 * the condition may only reference parameters that collection holds. SelectAllByDirCode and
 * SelectOneByPrimary build on that query path, SelectAll reads the whole table, and Insert and
 * Update each write one model with named parameters. Database failures are logged through
 * DalBase.Log together with the SQL text and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// ColNames fixes the order in which columns are selected and inserted, and the parameter list
    /// in Insert must follow that same order.
    /// </summary>
    public class ControlPointDal : DalBase
    {
        #region 常用常数

        /// <summary>
        /// 默认列
        /// </summary>
        const string ColNames = "[CONTROL_POINT_ID],[BASE_DATA_ID],[DIR_CODE],[CREATE_DATE]"; private const string TableName = "CONTROL_POINT";
        /// <summary>
        /// Returns every row for one directory code, sorted by base data id.
        /// </summary>
        public DataTable SelectAllByDirCode(string pDirCode)
        {
            QueryParameterCollection para = new QueryParameterCollection();
            para.Add(new QueryParameter("@DIR_CODE", pDirCode));
            // The condition carries its own ORDER BY, which ends up after the WHERE clause, giving
            // select ... from CONTROL_POINT where DIR_CODE=@DIR_CODE order by BASE_DATA_ID.
            return SelectByCondation("DIR_CODE=@DIR_CODE order by BASE_DATA_ID", para);
        }

        public List<ControlPointModel> SelectAllByDirCodeList(string pDirCode)
        {
            DataTable dtResult = SelectAllByDirCode(pDirCode);
            // Returns null, not an empty list, when no rows match, because TableToModelList only
            // creates the list when the table has rows.
            return TableToModelList(dtResult);
        }

        public bool DeleteAllByDirCode(string pDirCode)
        {
            QueryParameterCollection para = new QueryParameterCollection();
            para.Add(new QueryParameter("@DIR_CODE", pDirCode));
            // Returns true when at least one row was removed and false when no row had that
            // directory code.
            return DeleteByCondation("DIR_CODE=@DIR_CODE", para);
        }
        #endregion 常用常数

        #region 私有方法

        public List<ControlPointModel> TableToModelList(DataTable pTable)
        {
            // Stays null for a null or empty table, so callers must check for null before
            // iterating; otherwise the list is pre-sized to the row count.
            List<ControlPointModel> rtnList = null;
            if (pTable != null && pTable.Rows.Count > 0)
            {
                rtnList = new List<ControlPointModel>(pTable.Rows.Count);
                foreach (DataRow item in pTable.Rows)
                {
                    rtnList.Add(DataRowToModel(item));
                }
            }
            return rtnList;
        }
        #endregion 私有方法

        #region 构造

        /// <summary>
        /// 构造
        /// </summary>
        public ControlPointDal()
        {
        }

        /// <summary>
        /// 构造
        /// </summary>
        public ControlPointDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion 构造

        #region 公共方法

        #region 查询方法

        /// <summary>
        /// 查询所有行
        /// </summary>
        public List<ControlPointModel> SelectAll()
        {
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Tables[0] expects the dataset to hold at least one result table; any exception
                // here, including a failed query, is logged with the SQL and rethrown.
                dt = this.DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception err)
            {
                DalBase.Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ControlPointDal", err.Message, sql));
                throw err;
            }
            // Unlike TableToModelList, this returns an empty list when the table has no rows.
            List<ControlPointModel> lst = new List<ControlPointModel>(dt.Rows.Count);
            foreach (DataRow row in dt.Rows)
            {
                lst.Add(this.DataRowToModel(row));
            }
            return lst;
        }
        /// <summary>
        /// 根据条件查询多行
        /// </summary>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Rejects an empty condition or an empty parameter set, so this method cannot run an
            // unfiltered select; SelectAll covers that case.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ControlPointDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // The condition is inserted verbatim after WHERE, while the values travel only in
                // pCollection.
                dt = this.DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception err)
            {
                DalBase.Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ControlPointDal", err.Message, sql));
                throw err;
            }
            return dt;
        }

        /// <summary>
        /// 按主键查询一行
        /// </summary>
        public ControlPointModel SelectOneByPrimary(string pControlPointId)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@CONTROL_POINT_ID", pControlPointId);
            DataTable dt = SelectByCondation("CONTROL_POINT_ID=@CONTROL_POINT_ID", parameters);
            // Only the first row is used, and an id with no match yields null.
            if (dt != null && dt.Rows.Count > 0)
            {
                return this.DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region 新增方法
        /// <summary>
        /// 插入一行记录，忽略列为空时报的错误--主键同时插入
        /// </summary>
        public bool Insert(ControlPointModel pControlPoint)
        {
            bool isok = false;
            string sql = string.Empty;
            // The placeholders follow the same order as ColNames, so each value lines up with its
            // column.
            string paraNames = "@CONTROL_POINT_ID,"
                                    + "@BASE_DATA_ID,"
                                    + "@DIR_CODE,"
                                    + "@CREATE_DATE";
            string colNames = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, paraNames);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, paraNames);
                }
                QueryParameterCollection para = new QueryParameterCollection();
                // An empty string is replaced with null before it is bound, so the column receives
                // NULL rather than an empty value; the same is done for BASE_DATA_ID and DIR_CODE.
                if (pControlPoint.ControlPointId != null && pControlPoint.ControlPointId.Length == 0)
                {//当为空字符时，insert操作会报异常
                    pControlPoint.ControlPointId = null;
                }
                para.Add("@CONTROL_POINT_ID", pControlPoint.ControlPointId);
                if (pControlPoint.BaseDataId != null && pControlPoint.BaseDataId.Length == 0)
                {//当为空字符时，insert操作会报异常
                    pControlPoint.BaseDataId = null;
                }
                para.Add("@BASE_DATA_ID", pControlPoint.BaseDataId);
                if (pControlPoint.DirCode != null && pControlPoint.DirCode.Length == 0)
                {//当为空字符时，insert操作会报异常
                    pControlPoint.DirCode = null;
                }
                para.Add("@DIR_CODE", pControlPoint.DirCode);
                // CreateDate is bound as it is, with no empty check.
                para.Add("@CREATE_DATE", pControlPoint.CreateDate);
                // True only when the statement reports at least one affected row.
                isok = this.DataAccess.ExecuteNonQuery(sql, para) > 0;
            }
            catch (Exception err)
            {
                DalBase.Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ControlPointDal", err.Message, sql));
                throw err;
            }
            return isok;
        }
        #endregion

        #region 更新方法
        /// <summary>
        /// 修改一行记录，忽略列为空时报的错误-非主键
        /// </summary>
        public bool Update(ControlPointModel pControlPoint)
        {
            bool isok = false;
            string sql = string.Empty;
            string colNames = "[BASE_DATA_ID]=@BASE_DATA_ID,"
                                    + "[DIR_CODE]=@DIR_CODE,"
                                    + "[CREATE_DATE]=@CREATE_DATE";
            // The primary key only locates the row and is never in the SET list, so Update cannot
            // change an id.
            string condation = "[CONTROL_POINT_ID]=@CONTROL_POINT_ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, colNames, condation);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, colNames, condation);
                }
                QueryParameterCollection para = new QueryParameterCollection();
                if (pControlPoint.BaseDataId != null && pControlPoint.BaseDataId.Length == 0)
                {//当为空字符时，insert操作会报异常
                    pControlPoint.BaseDataId = null;
                }
                para.Add("@BASE_DATA_ID", pControlPoint.BaseDataId);
                if (pControlPoint.DirCode != null && pControlPoint.DirCode.Length == 0)
                {//当为空字符时，insert操作会报异常
                    pControlPoint.DirCode = null;
                }
                para.Add("@DIR_CODE", pControlPoint.DirCode);
                para.Add("@CREATE_DATE", pControlPoint.CreateDate);

                // The id is added last and, unlike the other text fields, is not turned into null
                // when empty.
                para.Add("@CONTROL_POINT_ID", pControlPoint.ControlPointId);
                // Returns false when no row carries that id, so callers can tell a missing row
                // from a successful update.
                isok = this.DataAccess.ExecuteNonQuery(sql, para) > 0;
            }
            catch (Exception err)
            {
                DalBase.Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ControlPointDal", err.Message, sql));
                throw err;
            }
            return isok;
        }
        #endregion

        #region 删除方法
        /// <summary>
        /// 根据条件删除多行
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool isok = false;
            // Same guard as SelectByCondation: without a condition and at least one parameter the
            // call throws instead of deleting every row.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ControlPointDal->SelectByCondation[0]->删除条件不能为空。");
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
                // The condition goes verbatim after WHERE, and its parameters come only from
                // pCollection.
                isok = this.DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception err)
            {
                DalBase.Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ControlPointDal", err.Message, sql));
                throw err;
            }
            return isok;
        }

        /// <summary>
        /// 删除一行数据
        /// </summary>
        public bool DeleteOneByPrimary(string pControlPointId)
        {
            QueryParameterCollection parameters = new QueryParameterCollection();
            parameters.Add("@CONTROL_POINT_ID", pControlPointId);
            // Returns false when no row has that id.
            return DeleteByCondation("CONTROL_POINT_ID=@CONTROL_POINT_ID", parameters);
        }
        #endregion

        #region 转换方法

        /// <summary>
        /// Builds a model from whatever columns the row's table holds, so it also accepts rows from
        /// partial selects.
        /// </summary>
        public ControlPointModel DataRowToModel(DataRow dr)
        {
            ControlPointModel model = new ControlPointModel();
            // Each column is copied only when it exists in the row's table and is not DBNull, so
            // missing columns leave the property at its default; text values are trimmed, so " A01
            // " becomes "A01".
            if (dr.Table.Columns.Contains("CONTROL_POINT_ID")
                && dr["CONTROL_POINT_ID"] != null
                && !Convert.IsDBNull(dr["CONTROL_POINT_ID"]))
            {
                model.ControlPointId = dr["CONTROL_POINT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BASE_DATA_ID")
                && dr["BASE_DATA_ID"] != null
                && !Convert.IsDBNull(dr["BASE_DATA_ID"]))
            {
                model.BaseDataId = dr["BASE_DATA_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("DIR_CODE")
                && dr["DIR_CODE"] != null
                && !Convert.IsDBNull(dr["DIR_CODE"]))
            {
                model.DirCode = dr["DIR_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CREATE_DATE")
                && dr["CREATE_DATE"] != null
                && !Convert.IsDBNull(dr["CREATE_DATE"]))
            {
                // The date is read back through its string form and DateTime.TryParse, which
                // follows the current culture; a value that fails to parse leaves CreateDate unset
                // instead of throwing.
                string dateVal = dr["CREATE_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(dateVal))
                {
                    DateTime dt = DateTime.MinValue;
                    if (DateTime.TryParse(dateVal, out dt))
                    {
                        model.CreateDate = dt;
                    }
                }
            }
            return model;
        }
        #endregion
        #endregion
    }
}
