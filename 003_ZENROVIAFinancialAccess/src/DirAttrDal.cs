/*
 * Reads and writes rows of the DIR_ATTR table and maps each row to a DirAttrModel through
 * DataRowToModel. Filtered reads and deletes go through SelectByCondation and DeleteByCondation,
 * which put a caller-supplied WHERE text into the statement and bind the values from a
 * QueryParameterCollection. The key-based and DIR_CODE-based helpers only build that text and
 * collection and then delegate. Insert and Update copy the six model fields into parameters and
 * change empty strings to null on the passed model. Any database failure is logged with its SQL
 * text and then thrown again.
 */
using System;
using System.Data;
using System.Collections.Generic;

using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// 数据访问类:DirAttrDal
	/// </summary>
	public class DirAttrDal : DalBase
	{
		#region 构造函数

        /// <summary>
        /// 缺省构造函数。
        /// </summary>
		public DirAttrDal()
		{}

        /// <summary>
        /// 带参数构造函数。
        /// </summary>
        /// <param name="pDataaccess">数据访问接口</param>
		public DirAttrDal(IDataAccess pDataaccess) : base(pDataaccess)
		{}
		#endregion

		#region 常量
		/// <summary>
		/// Six columns shared by every SELECT and by Insert; Insert's placeholder list must follow
		/// the same order.
		/// </summary>
		private const string ColNames = "[DIR_ATTR_CODE],[DIR_CODE],[CONTROL_POINT],[IS_RADIO],[IS_FORCE],[REMARK_INFO]";
		private const string TableName = "DIR_ATTR";
		#endregion

		#region 接口

        /// <summary>
        ///  获取所有行列。
        /// </summary>
		/// <returns>List</returns>
		public List<DirAttrModel> SelectAll()
        {
            // Starting from an empty string lets the catch block log sql even when the failure
            // happens before it is assigned.
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches produce the same text, so the configured database type does not
                // change the statement in this class.
                if (PersistenceProperty.DatabaseType == DatabaseType.Sybase)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned DataSet is used.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception exp)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "DirAttrDal", exp.Message, sql));
                throw exp;
            }
            // Reached only after a successful query, so dt is set; with no rows the result is an
            // empty list, never null.
            List<DirAttrModel> rtnList = new List<DirAttrModel>(dt.Rows.Count);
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
            // A condition and at least one parameter are required; a filter with no parameters, or
            // an empty one, is refused here before any database call.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("DirAttrDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable dt = null;
            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.Sybase)
                {
                    // pCondation is spliced in as raw SQL, so its parameter names must match those
                    // in pCollection; only the values are bound as parameters.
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
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "DirAttrDal", exp.Message, sql));
                throw exp;
            }
            // The returned table can have zero rows.
            return dt;
        }

        /// <summary>
        ///  自定主键条查询。
        /// </summary>
		/// <param name="pDirAttrCode"></param>
		/// <returns>DirAttrModel</returns>
		public DirAttrModel SelectOneByPrimary(string pDirAttrCode)
		{
			QueryParameterCollection parametercollection = new QueryParameterCollection();
			parametercollection.Add("@DIR_ATTR_CODE", pDirAttrCode);

			// For example, code "DA01" runs "select ... from DIR_ATTR where
			// DIR_ATTR_CODE=@DIR_ATTR_CODE" with @DIR_ATTR_CODE = "DA01".
			DataTable dt = SelectByCondation("DIR_ATTR_CODE=@DIR_ATTR_CODE", parametercollection);
			// If several rows match, only the first is mapped; with no match the method returns
			// null.
			if( dt != null && dt.Rows.Count>0)
			{
				return DataRowToModel(dt.Rows[0]);
			}
			return null;
		}

        /// <summary>
        ///  新增 ZENROVIA.Financial.Model.DirAttrModel。
        /// </summary>
        /// <param name="pDirAttr"></param>
        /// <returns>bool</returns>
		public bool Insert(DirAttrModel pDirAttr)
		{
			bool flag = false; 
			string sql = string.Empty;
			string fieldVariables = "@DIR_ATTR_CODE,@DIR_CODE,@CONTROL_POINT,@IS_RADIO,@IS_FORCE,@REMARK_INFO";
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
				// Each empty string is replaced by null on the caller's model as well as in the
				// parameter, so after the call, for example, an IsRadio of "" reads as null and is
				// stored as NULL.
				if( pDirAttr.DirAttrCode == "") pDirAttr.DirAttrCode = null;
				pc.Add("@DIR_ATTR_CODE",pDirAttr.DirAttrCode);
				if( pDirAttr.DirCode == "") pDirAttr.DirCode = null;
				pc.Add("@DIR_CODE",pDirAttr.DirCode);
				if( pDirAttr.ControlPoint == "") pDirAttr.ControlPoint = null;
				pc.Add("@CONTROL_POINT",pDirAttr.ControlPoint);
				if( pDirAttr.IsRadio == "") pDirAttr.IsRadio = null;
				pc.Add("@IS_RADIO",pDirAttr.IsRadio);
				if( pDirAttr.IsForce == "") pDirAttr.IsForce = null;
				pc.Add("@IS_FORCE",pDirAttr.IsForce);
				if( pDirAttr.RemarkInfo == "") pDirAttr.RemarkInfo = null;
				pc.Add("@REMARK_INFO",pDirAttr.RemarkInfo);
				// Returns true only when ExecuteNonQuery reports more than zero affected rows.
				flag = DataAccess.ExecuteNonQuery(sql, pc) > 0;
            }
			catch(Exception exp)
			{
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "DirAttrDal", exp.Message, sql));
                throw exp;
			}
			return flag;
		}

        /// <summary>
        ///  修改 ZENROVIA.Financial.Model.DirAttrModel。
        /// </summary>
        /// <param name="pDirAttr"></param>
        /// <returns>bool</returns>
		public bool Update(DirAttrModel pDirAttr)
		{
			bool flag = false;
			string sql = string.Empty;
			// DIR_ATTR_CODE is not in the SET list; it only selects the row, so its value cannot
			// be changed through Update.
			string fieldEqualsValues = "[DIR_CODE]=@DIR_CODE,[CONTROL_POINT]=@CONTROL_POINT,[IS_RADIO]=@IS_RADIO,[IS_FORCE]=@IS_FORCE,[REMARK_INFO]=@REMARK_INFO";
			string conditionEqualsValues = "[DIR_ATTR_CODE]=@DIR_ATTR_CODE";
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
				if( pDirAttr.DirCode == "") pDirAttr.DirCode = null;
				pc.Add("@DIR_CODE",pDirAttr.DirCode);
				if( pDirAttr.ControlPoint == "") pDirAttr.ControlPoint = null;
				pc.Add("@CONTROL_POINT",pDirAttr.ControlPoint);
				if( pDirAttr.IsRadio == "") pDirAttr.IsRadio = null;
				pc.Add("@IS_RADIO",pDirAttr.IsRadio);
				if( pDirAttr.IsForce == "") pDirAttr.IsForce = null;
				pc.Add("@IS_FORCE",pDirAttr.IsForce);
				if( pDirAttr.RemarkInfo == "") pDirAttr.RemarkInfo = null;
				pc.Add("@REMARK_INFO",pDirAttr.RemarkInfo);
				// The key is added last, after the SET fields, and is passed unchanged, without
				// the empty-to-null step used for the other fields.
				pc.Add("@DIR_ATTR_CODE",pDirAttr.DirAttrCode);
				// When no row carries the given key, the result is false rather than an exception.
				flag = DataAccess.ExecuteNonQuery(sql, pc) > 0;
            }
			catch(Exception exp)
			{
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "DirAttrDal", exp.Message, sql));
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
            // A condition and at least one parameter are required; without both an exception is
            // thrown before any SQL is built.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("DirAttrDal->SelectByCondation[0]->删除条件不能为空。");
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
                // The caller's collection is passed through as given, so its names must match
                // those written in pCondation.
                flag = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception exp)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "DirAttrDal", exp.Message, sql));
                throw exp;
            }
            return flag;
		}

        /// <summary>
        /// 根据主键删除对象。
        /// </summary>
		/// <param name="pDirAttrCode"></param>
		/// <returns>bool</returns>
		public bool DeleteOneByPrimary(string pDirAttrCode)
		{
			QueryParameterCollection pc = new QueryParameterCollection();
			pc.Add("@DIR_ATTR_CODE",pDirAttrCode);
			 
    			// Returns true if at least one row with that key was deleted.
    			return DeleteByCondation("DIR_ATTR_CODE=@DIR_ATTR_CODE",pc);
		}

        /// <summary>
        /// DataRow 转 ZENROVIA.Financial.Model.DirAttrModel。
        /// </summary>
        /// <param name="dr"></param>
        /// <returns>ZENROVIA.Financial.Model.DirAttrModel</returns>
		public DirAttrModel DataRowToModel(DataRow dr)
		{
			// A property is filled only when its column exists in the row's table and holds a
			// value other than DBNull; otherwise it keeps the model's default, so a partial result
			// set can still be mapped.
			DirAttrModel model = new DirAttrModel();
            //行政方向属性ID
			if( dr.Table.Columns.Contains("DIR_ATTR_CODE")
				&& dr["DIR_ATTR_CODE"]!=null 
				&& !Convert.IsDBNull(dr["DIR_ATTR_CODE"]) )
			{
				// Values are trimmed, so a padded "DA01  " becomes "DA01"; the IS_RADIO and
				// IS_FORCE flags are also kept as trimmed strings.
				model.DirAttrCode = dr["DIR_ATTR_CODE"].ToString().Trim();
            }
			//方向编码
			if( dr.Table.Columns.Contains("DIR_CODE")
				&& dr["DIR_CODE"]!=null 
				&& !Convert.IsDBNull(dr["DIR_CODE"]) )
			{
				model.DirCode = dr["DIR_CODE"].ToString().Trim();
            }
			//控制点
			if( dr.Table.Columns.Contains("CONTROL_POINT")
				&& dr["CONTROL_POINT"]!=null 
				&& !Convert.IsDBNull(dr["CONTROL_POINT"]) )
			{
				model.ControlPoint = dr["CONTROL_POINT"].ToString().Trim();
            }
			//是否为下拉选项
			if( dr.Table.Columns.Contains("IS_RADIO")
				&& dr["IS_RADIO"]!=null 
				&& !Convert.IsDBNull(dr["IS_RADIO"]) )
			{
				model.IsRadio = dr["IS_RADIO"].ToString().Trim();
            }
			//是否强制显示
			if( dr.Table.Columns.Contains("IS_FORCE")
				&& dr["IS_FORCE"]!=null 
				&& !Convert.IsDBNull(dr["IS_FORCE"]) )
			{
				model.IsForce = dr["IS_FORCE"].ToString().Trim();
            }
			//备注
			if( dr.Table.Columns.Contains("REMARK_INFO")
				&& dr["REMARK_INFO"]!=null 
				&& !Convert.IsDBNull(dr["REMARK_INFO"]) )
			{
				model.RemarkInfo = dr["REMARK_INFO"].ToString().Trim();
            }
			return model;
		}

        /// <summary>
        /// 根据DIR_CODE查询DIR_ATTR所有记录
        /// </summary>
        /// <param name="pDirCode"></param>
        /// <returns></returns>
        public List<DirAttrModel> SelectAllByDirTypeAndVersion(string pDirCode)
        {
            // ret stays null when no row matches, unlike SelectAll, which returns an empty list,
            // so callers must check for null.
            List<DirAttrModel> ret = null;

            QueryParameterCollection parametercollection = new QueryParameterCollection();
            // The parameter name matches @DIR_CODE in the condition text.
            parametercollection.Add(new QueryParameter("@DIR_CODE",pDirCode));

            // The filter is on DIR_CODE alone; every attribute row of that code is returned,
            // mapped in table order.
            DataTable dt = SelectByCondation("DIR_CODE=@DIR_CODE ", parametercollection);

            if (dt != null && dt.Rows.Count > 0)
            {
                ret = new List<DirAttrModel>(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ret.Add(this.DataRowToModel(dt.Rows[i]));
                }
            }
            // A non-null result always holds at least one model.
            return ret;
        }

        /// <summary>
        /// 根据DIR_CODE删除
        /// </summary>
        /// <param name="pDirCode">专业类型编号</param>
        /// <returns></returns>
        public bool Delete(string pDirCode)
        {
            QueryParameterCollection parametercollection = new QueryParameterCollection();
            parametercollection.Add("@DIR_CODE", pDirCode);
            // The parameter appears before the column in the condition; equality works either way
            // round, so every DIR_ATTR row with that DIR_CODE is removed, and the result is true
            // if at least one was deleted.
            return this.DeleteByCondation("@DIR_CODE=DIR_CODE", parametercollection);
        }
        #endregion
    }
}
