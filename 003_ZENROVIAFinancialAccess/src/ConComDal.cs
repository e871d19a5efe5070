/*
 * Reads and writes rows of the CON_COM table, which pairs a CON_COM_ID with a LIMIT_CONDITION_ID,
 * through the inherited DataAccess object. Select and delete by condition take a where clause
 * written by the caller, plus its parameters. The primary-key helpers build that clause and
 * parameter and delegate to them. Insert and Update bind model properties to named parameters and
 * return whether any row was affected. Errors are logged with the SQL text and rethrown, and
 * DataRowToModel turns a result row into a ConComModel.
 */
using System;
using System.Data;

using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 授予条件表
    /// </summary>
    public class ConComDal : DalBase
    {
        #region 0.类的初始化
        /// <summary>
        /// 表字段
        /// </summary>
        private const string ColNames = "CON_COM_ID,LIMIT_CONDITION_ID";
        private const string TableName = "CON_COM";

        public ConComDal()
            : base()
        {
        }

        /// <summary>
        /// Passes the given IDataAccess to DalBase so this class can share a connection the caller
        /// supplies; the parameterless constructor leaves that choice to DalBase.
        /// </summary>
        public ConComDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {

        }
        #endregion

        #region 1.查询

        #region 1.1根据条件查询【ConCom】数据
        /// <summary>
        /// 根据条件查询【ConCom】数据
        /// </summary>
        /// <param name="pCondation">条件</param>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Rejects an empty clause or an empty parameter collection; a null collection throws
            // NullReferenceException here instead. The clause is spliced into the SQL as written,
            // so only its values travel as parameters.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ConComDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string _str_SQL = string.Empty;
            try
            {
                // Both branches build the same statement.
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    _str_SQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    _str_SQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Returns the first table of the dataset; when nothing matches, the table is
                // simply empty rather than an error.
                return DataAccess.ExecuteDataset(_str_SQL, pCollection).Tables[0];
            }
            catch (Exception _exp)
            {
                DalBase.Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ConComDal", _exp.Message, _str_SQL));
                throw _exp;
            }
            finally { }
        }
        #endregion

        #region 1.2 根据主键查询一条记录
        /// <summary>
        /// 根据主键查询一条记录
        /// </summary>
        /// <param name="pConComId">授予条件ID</param>
        public ConComModel SelectOneByPrimary(string pConComId)
        {
            // For example, pConComId "C01" yields the clause CON_COM_ID=@CON_COM_ID with
            // @CON_COM_ID bound to "C01".
            QueryParameterCollection _Conn = new QueryParameterCollection();
            QueryParameter _par_ConComId = new QueryParameter("@CON_COM_ID", pConComId);
            _Conn.Add(_par_ConComId);
            DataTable _dt_ConCom = SelectByCondation("CON_COM_ID=@CON_COM_ID", _Conn);
            // Only the first matching row is converted; null comes back when the id has no row.
            if (_dt_ConCom != null && _dt_ConCom.Rows.Count > 0)
            {
                return DataRowToModel(_dt_ConCom.Rows[0]);
            }
            return null;
        }
        #endregion

        #endregion

        #region 2.添加
        /// <summary>
        /// 插入
        /// </summary>
        public bool Insert(ConComModel pConCom)
        {
            bool _b_Result = false;
            // Parameter names follow the same order as ColNames, pairing CON_COM_ID and
            // LIMIT_CONDITION_ID by position.
            string paraName = "@CON_COM_ID,@LIMIT_CONDITION_ID";
            string columnName = ColNames;
            string _str_SQL = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    _str_SQL = string.Format("insert into {0}({1}) values({2}) ", TableName, columnName, paraName);
                }
                else
                {
                    _str_SQL = string.Format("insert into {0}({1}) values({2}) ", TableName, columnName, paraName);
                }
                QueryParameterCollection _Conn = new QueryParameterCollection();
                QueryParameter _par = null;
                _par = new QueryParameter("@CON_COM_ID", pConCom.ConComId);
                _Conn.Add(_par);
                _par = new QueryParameter("@LIMIT_CONDITION_ID", pConCom.LimitConditionId);
                _Conn.Add(_par);
                // True when at least one row was inserted. A database error does not come back as
                // false; it reaches the catch, is logged and rethrown.
                _b_Result = DataAccess.ExecuteNonQuery(_str_SQL, _Conn) > 0;
            }
            catch (Exception _exp)
            {
                DalBase.Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ConComDal", _exp.Message, _str_SQL));
                throw _exp;
            }
            finally { }
            return _b_Result;
        }
        #endregion

        #region 3.修改

        /// <summary>
        /// 更新
        /// </summary>
        public bool Update(ConComModel pConCom)
        {
            bool _b_Result = false;
            // Only LIMIT_CONDITION_ID is changed; CON_COM_ID serves only to find the row.
            string _str_ColumnsAndPara = "LIMIT_CONDITION_ID=@LIMIT_CONDITION_ID";
            string _str_Condition = "CON_COM_ID=@CON_COM_ID";
            string _str_SQL = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    _str_SQL = string.Format("update {0} set {1} where {2}", TableName, _str_ColumnsAndPara, _str_Condition);
                }
                else
                {
                    _str_SQL = string.Format("update {0} set {1} where {2}", TableName, _str_ColumnsAndPara, _str_Condition);
                }
                QueryParameterCollection _Conn = new QueryParameterCollection();
                QueryParameter _par = null;
                _par = new QueryParameter("@LIMIT_CONDITION_ID", pConCom.LimitConditionId);
                _Conn.Add(_par);
                _par = new QueryParameter("@CON_COM_ID", pConCom.ConComId);
                _Conn.Add(_par);
                // An id with no matching row updates nothing and returns false rather than
                // throwing.
                _b_Result = DataAccess.ExecuteNonQuery(_str_SQL, _Conn) > 0;
            }
            catch (Exception _exp)
            {
                DalBase.Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ConComDal", _exp.Message, _str_SQL));
                throw _exp;
            }
            finally { }
            return _b_Result;
        }
        #endregion

        #region 4.删除

        #region 4.1根据条件删除记录

        /// <summary>
        /// 根据条件删除记录
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool _b_Result = false;
            // Uses the same guard as the select, so a bare delete with no where clause cannot be
            // issued through this method.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ConComDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string _str_SQL = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    _str_SQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    _str_SQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // True if any row was removed; a clause matching several rows deletes all of them.
                _b_Result = DataAccess.ExecuteNonQuery(_str_SQL, pCollection) > 0;
            }
            catch (Exception _exp)
            {
                DalBase.Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ConComDal", _exp.Message, _str_SQL));
                throw _exp;
            }
            finally { }
            return _b_Result;
        }

        #endregion

        #region 4.2 根据【id】来删除一条记录
        /// <summary>
        /// 根据【id】来删除一条记录
        /// </summary>
        public bool DeleteOneByPrimary(string pConComId)
        {
            QueryParameterCollection _Conn = new QueryParameterCollection();
            QueryParameter _par_ConComId = new QueryParameter("@CON_COM_ID", pConComId);
            _Conn.Add(_par_ConComId);
            // Removes only rows whose CON_COM_ID equals the given id and returns false when none
            // exist.
            return DeleteByCondation("CON_COM_ID=@CON_COM_ID", _Conn);
        }

        #endregion

        #endregion

        #region 5.其他 SQL转成对象

        /// <summary>
        /// 对象转换
        /// </summary>
        public ConComModel DataRowToModel(DataRow dr)
        {
            ConComModel _model_ConCom = new ConComModel();
            // Each column is copied only when the row's table has it and it is not DBNull, so rows
            // from partial selects still convert and absent columns leave the property at its
            // default. Values are trimmed; for example, "C01  " becomes "C01".
            if (dr.Table.Columns.Contains("CON_COM_ID") && dr["CON_COM_ID"] != null && !Convert.IsDBNull(dr["CON_COM_ID"]))
            {
                _model_ConCom.ConComId = dr["CON_COM_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("LIMIT_CONDITION_ID") && dr["LIMIT_CONDITION_ID"] != null && !Convert.IsDBNull(dr["LIMIT_CONDITION_ID"]))
            {
                _model_ConCom.LimitConditionId = dr["LIMIT_CONDITION_ID"].ToString().Trim();
            }
            return _model_ConCom;
        }
        #endregion
    }
}
