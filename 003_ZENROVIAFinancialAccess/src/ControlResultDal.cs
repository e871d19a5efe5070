/*
 * Reads and writes rows of the CONTROL_RESULT table and maps each row to a ControlResultModel
 * through DataRowToModel. Every filtered query and delete goes through SelectByCondation or
 * DeleteByCondation, which put a caller-supplied WHERE text into the statement and send the values
 * separately as a QueryParameterCollection. The primary-key and DIR_ATTR_CODE helpers only build
 * that text and collection. Insert and Update fill parameters from the model, and they turn empty
 * strings into null on the passed model itself. Database failures are logged together with the SQL
 * text and then thrown again to the caller.
 */
using System;
using System.Data;
using System.Collections.Generic;

using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// 数据访问类:ControlResultDal
	/// </summary>
	public class ControlResultDal : DalBase
	{
		#region 构造函数

        /// <summary>
        /// 缺省构造函数。
        /// </summary>
		public ControlResultDal()
		{}

        /// <summary>
        /// 带参数构造函数。
        /// </summary>
        /// <param name="pDataaccess">数据访问接口</param>
		public ControlResultDal(IDataAccess pDataaccess) : base(pDataaccess)
		{}
		#endregion

		#region 常量
		/// <summary>
		/// Column list shared by every SELECT and by Insert; Insert's placeholder list must name
		/// the same columns in the same order.
		/// </summary>
		private const string ColNames = "[CONTROL_RESULT_CODE],[DIR_ATTR_CODE],[CONTROL_RESULT]";
		private const string TableName = "CONTROL_RESULT";
		#endregion

		#region 接口

        /// <summary>
        ///  获取所有行列。
        /// </summary>
		/// <returns>List</returns>
		public List<ControlResultModel> SelectAll()
        {
            // sql starts empty so that the catch block can log it even when the failure happens
            // before a statement was built.
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches build the same statement, so the database type does not change the
                // SQL in this class.
                if (PersistenceProperty.DatabaseType == DatabaseType.Sybase)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned DataSet is read.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception exp)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ControlResultDal", exp.Message, sql));
                throw exp;
            }
            // This line is reached only when the query succeeded, so dt is set; a table with no
            // rows gives an empty list, not null.
            List<ControlResultModel> rtnList = new List<ControlResultModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                rtnList.Add(DataRowToModel(dr));
            }
            return rtnList;
        }


        /// <summary>
        /// 根据条件查询。
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns>DataTable</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Both a condition and at least one parameter are required; a filter with no
            // parameters is refused before any SQL is built.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ControlResultDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable dt = null;
            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.Sybase)
                {
                    // pCondation is inserted as raw SQL text, so it must refer only to parameter
                    // names present in pCollection; only the values travel as parameters.
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];

            }
            catch (Exception exp)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ControlResultDal", exp.Message, sql));
                throw exp;
            }
            // The table may have zero rows; callers decide what an empty result means.
            return dt;
        }

        /// <summary>
        ///  自定主键条查询。
        /// </summary>
		/// <param name="pControlResultCode"></param>
		/// <returns>ControlResultModel</returns>
		public ControlResultModel SelectOneByPrimary(string pControlResultCode)
		{
			// For example, code "CR01" runs "select ... from CONTROL_RESULT where
			// CONTROL_RESULT_CODE=@CONTROL_RESULT_CODE" with @CONTROL_RESULT_CODE = "CR01".
			QueryParameterCollection parametercollection = new QueryParameterCollection();
			parametercollection.Add("@CONTROL_RESULT_CODE", pControlResultCode);

			DataTable dt = SelectByCondation("CONTROL_RESULT_CODE=@CONTROL_RESULT_CODE", parametercollection);
			// A second matching row does not cause an error; only the first row is mapped, and no
			// match returns null.
			if( dt != null && dt.Rows.Count>0)
			{
				return DataRowToModel(dt.Rows[0]);
			}
			return null;
		}

        /// <summary>
        ///  新增 ZENROVIA.Financial.Model.ControlResultModel。
        /// </summary>
        /// <param name="pControlResult"></param>
        /// <returns>bool</returns>
		public bool Insert(ControlResultModel pControlResult)
		{
			bool flag = false; 
			string sql = string.Empty;
			string fieldVariables = "@CONTROL_RESULT_CODE,@DIR_ATTR_CODE,@CONTROL_RESULT";
			string fieldNames = ColNames;
			try
			{
				if( PersistenceProperty.DatabaseType == DatabaseType.Sybase)
				{
					sql = string.Format("insert into {0}({1}) values({2}) ",TableName,fieldNames,fieldVariables);
                }
				else
				{
					sql = string.Format("insert into {0}({1}) values({2}) ",TableName,fieldNames,fieldVariables);
				}		
				QueryParameterCollection pc = new QueryParameterCollection();
				// An empty string is replaced by null on the caller's model as well as in the
				// parameter, so after the call the model shows null where it held "", and the
				// column is written as NULL.
				if( pControlResult.ControlResultCode == "") pControlResult.ControlResultCode = null;
				pc.Add("@CONTROL_RESULT_CODE",pControlResult.ControlResultCode);
				if( pControlResult.DirAttrCode == "") pControlResult.DirAttrCode = null;
				pc.Add("@DIR_ATTR_CODE",pControlResult.DirAttrCode);
				if( pControlResult.ControlResult == "") pControlResult.ControlResult = null;
				pc.Add("@CONTROL_RESULT",pControlResult.ControlResult);
				// Returns true only when ExecuteNonQuery reports more than zero affected rows.
				flag = DataAccess.ExecuteNonQuery(sql, pc) > 0;
            }
			catch(Exception exp)
			{
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ControlResultDal", exp.Message, sql));
                throw exp;
			}
			return flag;
		}

        /// <summary>
        ///  修改 ZENROVIA.Financial.Model.ControlResultModel。
        /// </summary>
        /// <param name="pControlResult"></param>
        /// <returns>bool</returns>
		public bool Update(ControlResultModel pControlResult)
		{
			bool flag = false;
			string sql = string.Empty;
			// CONTROL_RESULT_CODE is not in the SET list; it only selects the row, so Update
			// cannot change a record's code.
			string fieldEqualsValues = "[DIR_ATTR_CODE]=@DIR_ATTR_CODE,[CONTROL_RESULT]=@CONTROL_RESULT";
			string conditionEqualsValues = "[CONTROL_RESULT_CODE]=@CONTROL_RESULT_CODE";
			try
			{
				if( PersistenceProperty.DatabaseType == DatabaseType.Sybase)
				{
					sql = string.Format("update {0} set {1} where {2}",TableName,fieldEqualsValues,conditionEqualsValues);
                }
				else
				{
					sql = string.Format("update {0} set {1} where {2}",TableName,fieldEqualsValues,conditionEqualsValues);
				}							
				QueryParameterCollection pc = new QueryParameterCollection();
				if( pControlResult.DirAttrCode == "") pControlResult.DirAttrCode = null;
				pc.Add("@DIR_ATTR_CODE",pControlResult.DirAttrCode);
				if( pControlResult.ControlResult == "") pControlResult.ControlResult = null;
				pc.Add("@CONTROL_RESULT",pControlResult.ControlResult);
				// The key parameter is added last, and unlike the two fields above it, an empty
				// code is passed unchanged rather than turned into null.
				pc.Add("@CONTROL_RESULT_CODE",pControlResult.ControlResultCode);
				// When no row has the given code the result is false, so a missing record is
				// reported through the return value, not by an exception.
				flag = DataAccess.ExecuteNonQuery(sql, pc) > 0;
            }
			catch(Exception exp)
			{
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ControlResultDal", exp.Message, sql));
                throw exp;
			}
			return flag;
		}

        /// <summary>
        /// 根据条件删除。
        /// </summary>
        /// <param name="pCondation"></param>
		/// <param name="pCollection"></param>
		/// <returns>bool</returns>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			bool flag = false;
            // A condition and at least one parameter are both required; otherwise an exception is
            // thrown before any SQL runs.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ControlResultDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Sybase)
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // The caller's collection is passed as given, so its parameter names must match
                // those used in pCondation.
                flag = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception exp)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ControlResultDal", exp.Message, sql));
                throw exp;
            }
            return flag;
		}

        /// <summary>
        /// 根据主键删除对象。
        /// </summary>
		/// <param name="pControlResultCode"></param>
		/// <returns>bool</returns>
		public bool DeleteOneByPrimary(string pControlResultCode)
		{
			QueryParameterCollection pc = new QueryParameterCollection();
			pc.Add("@CONTROL_RESULT_CODE",pControlResultCode);
			 
    			// Returns true if at least one row with that code was removed.
    			return DeleteByCondation("CONTROL_RESULT_CODE=@CONTROL_RESULT_CODE",pc);
		}

        /// <summary>
        /// DataRow 转 ZENROVIA.Financial.Model.ControlResultModel。
        /// </summary>
        /// <param name="dr"></param>
        /// <returns>ZENROVIA.Financial.Model.ControlResultModel</returns>
		public ControlResultModel DataRowToModel(DataRow dr)
		{
			// Each property is set only when its column exists in the row's table and is not
			// DBNull; otherwise it keeps the model's default, so a table holding only some of the
			// columns can still be mapped.
			ControlResultModel model = new ControlResultModel();
            //控制点结果Code
			if( dr.Table.Columns.Contains("CONTROL_RESULT_CODE")
				&& dr["CONTROL_RESULT_CODE"]!=null 
				&& !Convert.IsDBNull(dr["CONTROL_RESULT_CODE"]) )
			{
				// Values are trimmed, so a padded value such as "CR01  " comes back as "CR01".
				model.ControlResultCode = dr["CONTROL_RESULT_CODE"].ToString().Trim();
            }
			//行政方向属性ID
			if( dr.Table.Columns.Contains("DIR_ATTR_CODE")
				&& dr["DIR_ATTR_CODE"]!=null 
				&& !Convert.IsDBNull(dr["DIR_ATTR_CODE"]) )
			{
				model.DirAttrCode = dr["DIR_ATTR_CODE"].ToString().Trim();
            }
			//控制点结果
			if( dr.Table.Columns.Contains("CONTROL_RESULT")
				&& dr["CONTROL_RESULT"]!=null 
				&& !Convert.IsDBNull(dr["CONTROL_RESULT"]) )
			{
				model.ControlResult = dr["CONTROL_RESULT"].ToString().Trim();
            }
			return model;
		}

        /// <summary>
        /// 根据DIR_ATTR_CODE查询CONTROL_RESULT所有记录
        /// </summary>
        /// <param name="pDirAttrCode"></param>
        /// <returns></returns>
        public List<ControlResultModel> SelectByDirAttrCode(string pDirAttrCode)
        {
            // ret stays null when nothing matches, unlike SelectAll, which returns an empty list,
            // so callers must check for null.
            List<ControlResultModel> ret = null;

            QueryParameterCollection parametercollection = new QueryParameterCollection();
            parametercollection.Add(new QueryParameter("dir_attr_code", pDirAttrCode));

            // DIR_ATTR_CODE is not the key of this table, so several rows can match, and each one
            // is mapped in table order.
            DataTable dt = SelectByCondation("dir_attr_code=@dir_attr_code ", parametercollection);

            if (dt != null && dt.Rows.Count > 0)
            {
                ret = new List<ControlResultModel>(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ret.Add(this.DataRowToModel(dt.Rows[i]));
                }
            }
            return ret;
        }

        /// <summary>
        /// 根据DIR_ATTR_CODE删除
        /// </summary>
        /// <param name="pDirAttrCode">行政方向属性id</param>
        /// <returns></returns>
        public bool Delete(string pDirAttrCode)
        {
            QueryParameterCollection parametercollection = new QueryParameterCollection();
            parametercollection.Add("@DIR_ATTR_CODE", pDirAttrCode);
            // The condition puts the parameter before the column; equality works either way round,
            // so every row with that DIR_ATTR_CODE is removed, and the result is true if at least
            // one row was deleted.
            return this.DeleteByCondation("@DIR_ATTR_CODE=DIR_ATTR_CODE", parametercollection);
        }
		#endregion
	}
}
