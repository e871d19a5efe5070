/*
 * Reads and writes rows of the MB_PARTY_DEPT table, whose CODE, NAME and JGLB columns map onto
 * MbPartyDeptModel through DataRowToModel. Most lookups go through SelectByCondation, which
 * requires a non-empty condition and at least one parameter; SelectOneByPrimary, SelectAllData and
 * SelectDataByName build such a pair and then convert rows. Deletes follow the same pattern
 * through DeleteByCondation. Database access and logging come from the DataAccess and Log members
 * inherited from DalBase. Failures are logged with their SQL text and rethrown, except in
 * SelectDataByCodeOrName, which logs and returns what it has.
 */
using System;
using System.Collections.Generic;
using System.Data;

using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// MbPartyDept数据操作
    /// </summary>
    public class MbPartyDeptDal : DalBase
    {
        /// <summary>
        /// 数据列
        /// </summary>
        private const string ColNames = "[CODE],[NAME],[JGLB]";
        /// <summary>
        /// 对应表名
        /// </summary>
        private const string TableName = "MB_PARTY_DEPT";


        /// <summary>
        /// 构造函数
        /// </summary>
        public MbPartyDeptDal()
            : base()
        {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pDataaccess">数据库访问类</param>
        public MbPartyDeptDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {

        }

        /// <summary>
        /// 查询表中的记录
        /// </summary>
        /// <returns></returns>
        public List<MbPartyDeptModel> SelectAll()
        {
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches build the same statement text, so the database type does not
                // change the SQL in this class.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                dt = DataAccess.ExecuteDataset(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                // The failing SQL is logged next to the message and the exception then propagates,
                // so the list below is only built after a successful query.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "MbPartyDeptDal", ex.Message, strSql));
                throw ex;
            }
            // An empty table gives an empty list here, not null; the capacity is preset to the row
            // count.
            List<MbPartyDeptModel> list = new List<MbPartyDeptModel>(dt.Rows.Count);

            foreach (DataRow dr in dt.Rows)
            {
                list.Add(DataRowToModel(dr));
            }
            return list;
        }

        /// <summary>
        /// 查询表中的记录
        /// </summary>
        /// <param name="pCondation">条件语句</param>
        /// <param name="pCollection">参数集合</param>               
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Rejects an empty condition or an empty parameter set before any SQL is built, and a
            // null pCollection fails on Count. Callers wanting every row must therefore supply a
            // parameterised condition, as SelectAllData does.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("MbPartyDeptDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string strSql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // pCondation is placed as written after "where", so the parameter names it
                    // uses must match those in pCollection, e.g. "CODE=@CODE" with @CODE.
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                dt = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "MbPartyDeptDal", ex.Message, strSql));
                throw ex;
            }
            // Returns the raw DataTable; callers convert rows themselves with DataRowToModel.
            return dt;
        }


        /// <summary>
        /// 通过主键，查询表中的记录
        /// </summary>
        /// <param name="pCode">机关-党团-市县区主键</param>                
        /// <returns></returns>
        public MbPartyDeptModel SelectOneByPrimary(string pCode)
        {
            QueryParameterCollection pc = new QueryParameterCollection();
            pc.Add("@CODE", pCode);
            // Any number of matching rows is accepted, but only the first is converted; null is
            // returned when none match.
            DataTable dt = SelectByCondation("CODE=@CODE", pc);
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 查询本级和下属单位列表
        /// </summary>
        /// <returns></returns>
        public List<MbPartyDeptModel> SelectAllValidByOrgCode(string orgcode)
        {
            // Stays null when the join finds no rows, so callers get null rather than an empty
            // list.
            List<MbPartyDeptModel> returnModel = null;
            DataTable dt;
            QueryParameterCollection pc = new QueryParameterCollection();
            pc.Add(new QueryParameter("@orgcode", orgcode));
            // Keeps the departments whose JGLB equals a CEN_ORG_TYPE value recorded for the given
            // ORG_CODE. There is no try/catch here, so database errors reach the caller without
            // being logged.
            string strSql = @"SELECT * FROM MB_PARTY_DEPT INNER JOIN CEN_ORG_TYPE ON MB_PARTY_DEPT.JGLB = CEN_ORG_TYPE.CEN_ORG_TYPE WHERE (((CEN_ORG_TYPE.ORG_CODE)=@orgcode));";
            dt = DataAccess.ExecuteDataset(strSql, pc).Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                returnModel = new List<MbPartyDeptModel>(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // SELECT * also returns the CEN_ORG_TYPE columns; DataRowToModel reads only
                    // CODE, NAME and JGLB and ignores the rest.
                    returnModel.Add(DataRowToModel(dt.Rows[i]));
                }
            }
            return returnModel;
        }

        /// <summary>
        /// 向表中插入记录
        /// </summary>
        /// <param name="pMbPartyDept"></param>
        /// <returns></returns>
        public bool Insert(MbPartyDeptModel pMbPartyDept)
        {
            bool res = false;
            string strSql = string.Empty;
            string strValue = "@CODE,@NAME,@JGLB";
            string strCol = MbPartyDeptDal.ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, strCol, strValue);
                }
                else
                {
                    strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, strCol, strValue);
                }
                QueryParameterCollection pc = new QueryParameterCollection();
                // Empty strings are set to null on the caller's own model before binding, so "" is
                // stored as NULL and the passed object is changed.
                if (pMbPartyDept.Code != null && pMbPartyDept.Code.Length == 0) pMbPartyDept.Code = null; 
                pc.Add("@CODE", pMbPartyDept.Code);
                if (pMbPartyDept.Name != null && pMbPartyDept.Name.Length == 0) pMbPartyDept.Name = null; 
                pc.Add("@NAME", pMbPartyDept.Name);
                if (pMbPartyDept.Jglb != null && pMbPartyDept.Jglb.Length == 0) pMbPartyDept.Jglb = null; 
                pc.Add("@JGLB", pMbPartyDept.Jglb);
                // True when at least one row was inserted.
                res = DataAccess.ExecuteNonQuery(strSql, pc) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "MbPartyDeptDal", ex.Message, strSql));
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// 更新表中的记录
        /// </summary>
        /// <param name="pMbPartyDept"></param>
        /// <returns></returns>
        public bool Update(MbPartyDeptModel pMbPartyDept)
        {
            bool res = false;
            string strSql = string.Empty;
            // CODE appears only in the WHERE clause, so Update rewrites NAME and JGLB of the row
            // with that code and never changes the code itself.
            string strValue = "[NAME]=@NAME,[JGLB]=@JGLB";
            string strWhere = "[CODE]=@CODE";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, strValue, strWhere);
                }
                else
                {
                    strSql = string.Format("update {0} set {1} where {2}", TableName, strValue, strWhere);
                }
                QueryParameterCollection pc = new QueryParameterCollection();
                if (pMbPartyDept.Name != null && pMbPartyDept.Name.Length == 0) pMbPartyDept.Name = null; 
                pc.Add("@NAME", pMbPartyDept.Name);
                if (pMbPartyDept.Jglb != null && pMbPartyDept.Jglb.Length == 0) pMbPartyDept.Jglb = null; 
                pc.Add("@JGLB", pMbPartyDept.Jglb);
                // Code is bound as given, without the empty-to-null step; the result is false when
                // no row has that code.
                pc.Add("@CODE", pMbPartyDept.Code);
                res = DataAccess.ExecuteNonQuery(strSql, pc) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "MbPartyDeptDal", ex.Message, strSql));
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool res = false;
            // Uses the same guard as SelectByCondation, so a delete needs a non-empty condition
            // and at least one parameter.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            { throw new Exception("MbPartyDeptDal->SelectByCondation[0]->删除条件不能为空。"); }
            string strSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // True when one or more rows were removed, false when the condition matched
                // nothing.
                res = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "MbPartyDeptDal", ex.Message, strSql));
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// 通过主键删除表记录
        /// </summary>
        /// <param name="pCode">机关-党团-市县区主键</param>                
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pCode)
        {
            QueryParameterCollection pc = new QueryParameterCollection();
            pc.Add("@CODE", pCode);
            // Goes through DeleteByCondation, so the guard and logging apply; every row with this
            // CODE is removed.
            return this.DeleteByCondation("CODE=@CODE", pc);
        }

        /// <summary>
        /// DataRow转化为实体
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public MbPartyDeptModel DataRowToModel(DataRow dr)
        {
            MbPartyDeptModel model = new MbPartyDeptModel();
            // Each column is read only when the result set contains it and its value is not
            // DBNull. Partial selects such as the CODE/NAME query in SelectDataByCodeOrName
            // therefore leave Jglb unset. Values are trimmed, so "A01  " becomes "A01".
            if (dr.Table.Columns.Contains("CODE") && dr["CODE"] != null
                         && !Convert.IsDBNull(dr["CODE"]))
            {
                model.Code = dr["CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("NAME") && dr["NAME"] != null
                         && !Convert.IsDBNull(dr["NAME"]))
            {
                model.Name = dr["NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("JGLB") && dr["JGLB"] != null
                         && !Convert.IsDBNull(dr["JGLB"]))
            {
                model.Jglb = dr["JGLB"].ToString().Trim();
            }
            return model;
        }

        /// <summary>
        /// 查出机关表的全部数据
        /// </summary>
        /// <returns></returns>
        public List<MbPartyDeptModel> SelectAllData()
        {
            List<MbPartyDeptModel> model = null;
            QueryParameterCollection pc = new QueryParameterCollection();
            // The condition does not depend on any column and supplies the one parameter that
            // SelectByCondation's guard demands. Unlike SelectAll, this method returns null rather
            // than an empty list when no rows come back.
            pc.Add(new QueryParameter("@ONE","1"));
            DataTable dt = SelectByCondation(" 1=@ONE ", pc);
            if (dt != null && dt.Rows.Count > 0)
            {
                model = new List<MbPartyDeptModel>(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    model.Add(DataRowToModel(dt.Rows[i]));
                }
            }
            return model;
        }
        
        /// <summary>
        /// 根据代码或名称查出数据
        /// </summary>
        /// <param name="pOrgSignNameOrCode">代码或名称的开头</param>
        /// <returns></returns>
        public List<MbPartyDeptModel> SelectDataByCodeOrName(string pOrgSignNameOrCode)
        {
            List<MbPartyDeptModel> model = null;
            DataTable data = null;
            string strSQL = string.Empty;
            QueryParameterCollection pc = new QueryParameterCollection();

            // For Oracle the method returns null without running any query.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            {
                return null;
            }
            else
            {
                // Prefix match on either column: input "A1" binds "A1%" to both parameters and
                // finds codes or names starting with A1. Only CODE and NAME are selected, so Jglb
                // stays unset on the results. A null input concatenates to "%", which matches
                // every non-null value.
                strSQL = "select CODE, NAME from MB_PARTY_DEPT where CODE like @CODE or NAME like @NAME";
                pc.Add(new QueryParameter("@CODE", pOrgSignNameOrCode + "%"));
                pc.Add(new QueryParameter("@NAME", pOrgSignNameOrCode + "%"));
            }

            try
            {
                // Errors are logged but not rethrown, so the method then returns null, or a partly
                // filled list if the failure happened while rows were being converted.
                data = DataAccess.ExecuteDataset(strSQL, pc).Tables[0];
                if (data != null && data.Rows.Count > 0)
                {
                    model = new List<MbPartyDeptModel>(data.Rows.Count);
                    for (int i = 0; i < data.Rows.Count; i++)
                    {
                        model.Add(DataRowToModel(data.Rows[i]));
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectDataByCodeOrName:{1}\nSQL:{2}", "MbPartyDeptDal", ex.Message, strSQL));
            }
            finally
            {
            }
            return model;
        }

        /// <summary>
        /// 根据机关名称查
        /// </summary>
        /// <param name="pOrgSignName"></param>
        /// <returns></returns>
        public DataTable SelectDataByName(string pOrgSignName)
        {
            QueryParameterCollection q = new QueryParameterCollection();
            q.Add(new QueryParameter("@NAME", pOrgSignName));

            // Exact match on NAME; the raw DataTable may hold several rows.
            DataTable history = SelectByCondation(" NAME=@NAME ", q);
            return history;
        }

    }
}
