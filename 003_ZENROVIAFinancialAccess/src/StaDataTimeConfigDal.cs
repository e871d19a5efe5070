/*
 * Reads and writes rows of the STA_DATA_TIME_CONFIG table as StaDataTimeConfigModel objects, using
 * the DataAccess object and PersistenceProperty settings that come from DalBase. SelectAll and
 * SelectSealingDay run a query and pass each returned DataRow through DataRowToModel, while
 * SelectByCondation hands the raw DataTable back for the caller to read. Insert and Update copy
 * every model property into a named parameter, and Insert, Update and DeleteByCondation report
 * true when the statement affected at least one row. The column list ColNames, the parameter names
 * and DataRowToModel all follow the same fourteen columns, so a new column has to be added in each
 * of them. Every method here except SelectSealingDay wraps its database call in a try block that
 * logs the message and SQL text, then rethrows.
 */
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 数据表[STA_DATA_TIME_CONFIG]数据的DAL层，按照默认的规则生成
    /// </summary>
    public class StaDataTimeConfigDal : DalBase
    {
        #region 字段名

        /// <summary>
        /// 字段名列表
        /// </summary>
        private const string ColNames = "[ID],[TIME_CONFIG_TYPE],[TIME_SPAN_TYPE],[GPMS_YEAR],[QUARTER_NUM],[TIME_CONFIG_CODE],[TIME_CONFIG_NAME],[CONFIG_START_TIME],[CONFIG_END_TIME],[IS_AVAILABLE],[REMARK],[REC_CREATE_TIME],[REC_UPDATE_TIME],[CONFIG_DELAY_DAYS]";

        /// <summary>
        /// 数据库表中对应本Model的数据表表名
        /// </summary>
        private const string TableName = "STA_DATA_TIME_CONFIG";

        #endregion

        #region 构造方法

        /// <summary>
        /// 默认构造器
        /// </summary>
        public StaDataTimeConfigDal() { }

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="pDataaccess">DataAccess对象</param>
        public StaDataTimeConfigDal(IDataAccess pDataaccess) : base(pDataaccess) { }

        #endregion

        #region SelectAll

        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns>数据集合</returns>
        public List<StaDataTimeConfigModel> SelectAll()
        {
            // tSQL starts as an empty string so the catch block can still log something if the
            // failure happens before the statement text is built.
            string tSQL = string.Empty;
            DataTable tDataTable = null;

            try
            {
                // The statement text is chosen by PersistenceProperty.DatabaseType, and as written
                // both branches build the same SELECT of the fourteen ColNames columns with no
                // WHERE clause.
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    tSQL = string.Format("select {0} from {1}",ColNames,TableName);
                }
                else
                {
                    tSQL = string.Format("select {0} from {1}",ColNames,TableName);
                }

                // Only the first table of the returned DataSet is read, since a single SELECT
                // produces a single table.
                tDataTable = DataAccess.ExecuteDataset(tSQL).Tables[0];
            }
            catch (System.Exception ex)
            {
                // The log line holds the class name, the method, the exception message and the SQL
                // text, and the rethrow means the caller gets the exception instead of a list.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaDataTimeConfigDal", ex.Message, tSQL));
                throw ex;
            }

            // The list capacity is set to the row count, so an empty table gives back an empty
            // list rather than null.
            List<StaDataTimeConfigModel> tReturnList = new List<StaDataTimeConfigModel>(tDataTable.Rows.Count);
            foreach (DataRow tDataRow in tDataTable.Rows)
            {
                // Each row goes through DataRowToModel, so a column that is missing or NULL leaves
                // the matching model property at its default value.
                tReturnList.Add(DataRowToModel(tDataRow));
            }
            return tReturnList;
        }

        #endregion

        #region SelectByCondation

        /// <summary>
        /// 获得 [STA_DATA_TIME_CONFIG] 数据表的数据
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数列表</param>
        /// <returns>数据集</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // The call is rejected before any SQL is built when the condition is empty or when no
            // parameters are given. A caller therefore has to supply at least one parameter, even
            // for a condition that refers to none.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new System.Exception("StaDataTimeConfigDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string tSQL = string.Empty;
            DataTable tDataTable = null;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    // pCondation is placed unchanged after WHERE, and its placeholders must match
                    // names in pCollection. For example, "[TIME_CONFIG_CODE]=@CODE" needs a
                    // parameter named @CODE in the collection.
                    tSQL = string.Format("select {0} from {1} where {2}",ColNames,TableName,pCondation);
                }
                else
                {
                    tSQL = string.Format("select {0} from {1} where {2}",ColNames,TableName,pCondation);
                }

                // The DataTable is returned as it is, with columns in ColNames order, and is not
                // converted to models; callers can pass its rows to DataRowToModel if they need
                // models.
                tDataTable = DataAccess.ExecuteDataset(tSQL,pCollection).Tables[0];
            }
            catch (System.Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaDataTimeConfigDal", ex.Message, tSQL));
                throw ex;
            }
            return tDataTable;
        }

        #endregion

        #region Insert

        /// <summary>
        /// 执行一个添加操作(数据库中参数没有定义数据类型，模型中参数没有定义数据类型)
        /// </summary>
        /// <param name="pStaDataTimeConfig">模型对象</param>
        /// <returns>true:插入成功；false:插入失败</returns>
        public bool Insert(StaDataTimeConfigModel pStaDataTimeConfig)
        {
            // tReturn stays false unless the statement reports at least one affected row.
            bool tReturn = false;
            string tSQL = string.Empty;

            //字段名称
            string tInsertIntoPara1 = @"@ID,@TIME_CONFIG_TYPE,@TIME_SPAN_TYPE,@GPMS_YEAR,@QUARTER_NUM,@TIME_CONFIG_CODE,@TIME_CONFIG_NAME,@CONFIG_START_TIME,@CONFIG_END_TIME,@IS_AVAILABLE,@REMARK,@REC_CREATE_TIME,@REC_UPDATE_TIME,@CONFIG_DELAY_DAYS";

            //字段参数
            string tInsertIntoPara2 = ColNames;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    // The column list comes from ColNames and the value list from
                    // tInsertIntoPara1. Both hold fourteen entries in the same order, and values
                    // are matched to columns by position, so reordering one list without the other
                    // would store values in the wrong columns.
                    tSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, tInsertIntoPara2, tInsertIntoPara1);
                }
                else
                {
                    tSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, tInsertIntoPara2, tInsertIntoPara1);
                }

                QueryParameterCollection tParameterCollection = new QueryParameterCollection();

                                // Each string property that holds an empty string is set to null
                                // before it is bound, so the column is written as NULL rather than
                                // as ''. This changes the caller's model object: after the call, a
                                // Remark of "" reads back as null.
                                if (pStaDataTimeConfig.Id != null && pStaDataTimeConfig.Id.Length == 0)
                {
                    pStaDataTimeConfig.Id = null;
                }
                tParameterCollection.Add("@ID",pStaDataTimeConfig.Id);

                if (pStaDataTimeConfig.TimeConfigType != null && pStaDataTimeConfig.TimeConfigType.Length == 0)
                {
                    pStaDataTimeConfig.TimeConfigType = null;
                }
                tParameterCollection.Add("@TIME_CONFIG_TYPE",pStaDataTimeConfig.TimeConfigType);

                if (pStaDataTimeConfig.TimeSpanType != null && pStaDataTimeConfig.TimeSpanType.Length == 0)
                {
                    pStaDataTimeConfig.TimeSpanType = null;
                }
                tParameterCollection.Add("@TIME_SPAN_TYPE",pStaDataTimeConfig.TimeSpanType);

                if (pStaDataTimeConfig.GpmsYear != null && pStaDataTimeConfig.GpmsYear.Length == 0)
                {
                    pStaDataTimeConfig.GpmsYear = null;
                }
                tParameterCollection.Add("@GPMS_YEAR",pStaDataTimeConfig.GpmsYear);

                if (pStaDataTimeConfig.QuarterNum != null && pStaDataTimeConfig.QuarterNum.Length == 0)
                {
                    pStaDataTimeConfig.QuarterNum = null;
                }
                tParameterCollection.Add("@QUARTER_NUM",pStaDataTimeConfig.QuarterNum);

                if (pStaDataTimeConfig.TimeConfigCode != null && pStaDataTimeConfig.TimeConfigCode.Length == 0)
                {
                    pStaDataTimeConfig.TimeConfigCode = null;
                }
                tParameterCollection.Add("@TIME_CONFIG_CODE",pStaDataTimeConfig.TimeConfigCode);

                if (pStaDataTimeConfig.TimeConfigName != null && pStaDataTimeConfig.TimeConfigName.Length == 0)
                {
                    pStaDataTimeConfig.TimeConfigName = null;
                }
                tParameterCollection.Add("@TIME_CONFIG_NAME",pStaDataTimeConfig.TimeConfigName);

                // The two configuration times, the record times and the delay days are bound as
                // they are, with no empty-value check.
                tParameterCollection.Add("@CONFIG_START_TIME",pStaDataTimeConfig.ConfigStartTime);

                tParameterCollection.Add("@CONFIG_END_TIME",pStaDataTimeConfig.ConfigEndTime);

                if (pStaDataTimeConfig.IsAvailable != null && pStaDataTimeConfig.IsAvailable.Length == 0)
                {
                    pStaDataTimeConfig.IsAvailable = null;
                }
                tParameterCollection.Add("@IS_AVAILABLE",pStaDataTimeConfig.IsAvailable);

                if (pStaDataTimeConfig.Remark != null && pStaDataTimeConfig.Remark.Length == 0)
                {
                    pStaDataTimeConfig.Remark = null;
                }
                tParameterCollection.Add("@REMARK",pStaDataTimeConfig.Remark);

                tParameterCollection.Add("@REC_CREATE_TIME",pStaDataTimeConfig.RecCreateTime);

                tParameterCollection.Add("@REC_UPDATE_TIME",pStaDataTimeConfig.RecUpdateTime);

                tParameterCollection.Add("@CONFIG_DELAY_DAYS",pStaDataTimeConfig.ConfigDelayDays);

                // ExecuteNonQuery returns the number of affected rows, and any count above zero
                // counts as a successful insert.
                tReturn = DataAccess.ExecuteNonQuery(tSQL,tParameterCollection)>0;
            }
            catch (System.Exception ex)
            {
                // Failures are logged with the SQL text and then rethrown, so a false return only
                // ever means that no row was affected.
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaDataTimeConfigDal", ex.Message, tSQL));
                throw ex;
            }
            return tReturn;
        }

        #endregion

        #region Update

        /// <summary>
        /// 执行一个修改操作(数据库中参数没有定义数据类型，模型中参数没有定义数据类型)
        /// </summary>
        /// <param name="pStaDataTimeConfig">模型对象</param>
        /// <returns>成功 true ，失败 false</returns>
        public bool Update(StaDataTimeConfigModel pStaDataTimeConfig)
        {
            bool tReturn = false;
            string tSQL = string.Empty;

            //字段名称
            string tUpdatePara1 = @"[ID]=@ID,[TIME_CONFIG_TYPE]=@TIME_CONFIG_TYPE,[TIME_SPAN_TYPE]=@TIME_SPAN_TYPE,[GPMS_YEAR]=@GPMS_YEAR,[QUARTER_NUM]=@QUARTER_NUM,[TIME_CONFIG_CODE]=@TIME_CONFIG_CODE,[TIME_CONFIG_NAME]=@TIME_CONFIG_NAME,[CONFIG_START_TIME]=@CONFIG_START_TIME,[CONFIG_END_TIME]=@CONFIG_END_TIME,[IS_AVAILABLE]=@IS_AVAILABLE,[REMARK]=@REMARK,[REC_CREATE_TIME]=@REC_CREATE_TIME,[REC_UPDATE_TIME]=@REC_UPDATE_TIME,[CONFIG_DELAY_DAYS]=@CONFIG_DELAY_DAYS";

            //查询条件
            string tUpdatePara2 = "[ID]=@KEY_ID";
            // The SET clause writes all fourteen columns, including ID itself, and the row is
            // found by the separate @KEY_ID parameter named in tUpdatePara2.
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    tSQL = string.Format("update {0} set {1} where {2}", TableName, tUpdatePara1, tUpdatePara2);
                }
                else
                {
                    tSQL = string.Format("update {0} set {1} where {2}", TableName, tUpdatePara1, tUpdatePara2);
                }

                QueryParameterCollection tParameterCollection = new QueryParameterCollection();

   	                                // The same empty-to-null step as in Insert runs here and
   	                                // changes the caller's model in the same way.
   	                                if (pStaDataTimeConfig.Id != null && pStaDataTimeConfig.Id.Length == 0)
                {
                    pStaDataTimeConfig.Id = null;
                }
                tParameterCollection.Add("@ID",pStaDataTimeConfig.Id);

                if (pStaDataTimeConfig.TimeConfigType != null && pStaDataTimeConfig.TimeConfigType.Length == 0)
                {
                    pStaDataTimeConfig.TimeConfigType = null;
                }
                tParameterCollection.Add("@TIME_CONFIG_TYPE",pStaDataTimeConfig.TimeConfigType);

                if (pStaDataTimeConfig.TimeSpanType != null && pStaDataTimeConfig.TimeSpanType.Length == 0)
                {
                    pStaDataTimeConfig.TimeSpanType = null;
                }
                tParameterCollection.Add("@TIME_SPAN_TYPE",pStaDataTimeConfig.TimeSpanType);

                if (pStaDataTimeConfig.GpmsYear != null && pStaDataTimeConfig.GpmsYear.Length == 0)
                {
                    pStaDataTimeConfig.GpmsYear = null;
                }
                tParameterCollection.Add("@GPMS_YEAR",pStaDataTimeConfig.GpmsYear);

                if (pStaDataTimeConfig.QuarterNum != null && pStaDataTimeConfig.QuarterNum.Length == 0)
                {
                    pStaDataTimeConfig.QuarterNum = null;
                }
                tParameterCollection.Add("@QUARTER_NUM",pStaDataTimeConfig.QuarterNum);

                if (pStaDataTimeConfig.TimeConfigCode != null && pStaDataTimeConfig.TimeConfigCode.Length == 0)
                {
                    pStaDataTimeConfig.TimeConfigCode = null;
                }
                tParameterCollection.Add("@TIME_CONFIG_CODE",pStaDataTimeConfig.TimeConfigCode);

                if (pStaDataTimeConfig.TimeConfigName != null && pStaDataTimeConfig.TimeConfigName.Length == 0)
                {
                    pStaDataTimeConfig.TimeConfigName = null;
                }
                tParameterCollection.Add("@TIME_CONFIG_NAME",pStaDataTimeConfig.TimeConfigName);

                // Date and numeric values are bound without any change, so whatever the model
                // holds replaces the stored value.
                tParameterCollection.Add("@CONFIG_START_TIME",pStaDataTimeConfig.ConfigStartTime);

                tParameterCollection.Add("@CONFIG_END_TIME",pStaDataTimeConfig.ConfigEndTime);

                if (pStaDataTimeConfig.IsAvailable != null && pStaDataTimeConfig.IsAvailable.Length == 0)
                {
                    pStaDataTimeConfig.IsAvailable = null;
                }
                tParameterCollection.Add("@IS_AVAILABLE",pStaDataTimeConfig.IsAvailable);

                if (pStaDataTimeConfig.Remark != null && pStaDataTimeConfig.Remark.Length == 0)
                {
                    pStaDataTimeConfig.Remark = null;
                }
                tParameterCollection.Add("@REMARK",pStaDataTimeConfig.Remark);

                tParameterCollection.Add("@REC_CREATE_TIME",pStaDataTimeConfig.RecCreateTime);

                tParameterCollection.Add("@REC_UPDATE_TIME",pStaDataTimeConfig.RecUpdateTime);

                tParameterCollection.Add("@CONFIG_DELAY_DAYS",pStaDataTimeConfig.ConfigDelayDays);
                // @KEY_ID takes Id after it has been normalized, so the row is located by the same
                // Id that is written. An empty Id becomes null, and under SQL comparison rules a
                // WHERE [ID]=NULL condition matches no row, so the method returns false.
                tParameterCollection.Add("@KEY_ID",pStaDataTimeConfig.Id);

                // A false result here means the key matched no row; database errors reach the
                // caller as exceptions instead.
                tReturn = DataAccess.ExecuteNonQuery(tSQL, tParameterCollection) > 0;
            }
            catch (System.Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaDataTimeConfigDal", ex.Message, tSQL));
                throw ex;
            }
            return tReturn;
        }

        #endregion		
        #region DeleteByCondation

        /// <summary>
        /// 删除 [STA_DATA_TIME_CONFIG] 数据表的数据
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">参数列表</param>
        /// <returns>true=成功；false=失败</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool tReturn = false;
            // The guard is the same as in SelectByCondation: a delete needs both a non-empty
            // condition and at least one parameter, so a call with an empty condition cannot run
            // without a WHERE clause and remove every row.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new System.Exception("StaDataTimeConfigDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string tSQL = string.Empty;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    // The caller's condition is placed unchanged after WHERE, and its placeholders
                    // are filled from pCollection.
                    tSQL = string.Format("delete from {0} where {1}",TableName,pCondation);
                }
                else
                {
                    tSQL = string.Format("delete from {0} where {1}",TableName,pCondation);
                }

                // The result is true when at least one row was deleted and false when the
                // condition matched none.
                tReturn = DataAccess.ExecuteNonQuery(tSQL, pCollection) > 0;
            }
            catch (System.Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaDataTimeConfigDal", ex.Message, tSQL));
                throw ex;
            }
            return tReturn;
        }

        #endregion

        #region DataRowToModel

        /// <summary>
        /// 把DataRow中的查询结果转换为Model对象
        /// </summary>
        /// <param name="dr">dr对象</param>
        /// <returns>返回Model对象</returns>
        public StaDataTimeConfigModel DataRowToModel(DataRow dr)
        {
            // Every property starts at the model's default value and is overwritten only when its
            // column is present and holds a usable value.
            StaDataTimeConfigModel tReturn = new StaDataTimeConfigModel();

            // Each field is read only when the table has the column, the value is not null and it
            // is not DBNull. This lets the method accept result sets that hold only some of the
            // columns, such as the SELECT * in SelectSealingDay. String values are trimmed, so "Q1
            // " is stored as "Q1".
            if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !System.Convert.IsDBNull(dr["ID"]))            {
                tReturn.Id = dr["ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("TIME_CONFIG_TYPE") && dr["TIME_CONFIG_TYPE"] != null && !System.Convert.IsDBNull(dr["TIME_CONFIG_TYPE"]))            {
                tReturn.TimeConfigType = dr["TIME_CONFIG_TYPE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("TIME_SPAN_TYPE") && dr["TIME_SPAN_TYPE"] != null && !System.Convert.IsDBNull(dr["TIME_SPAN_TYPE"]))            {
                tReturn.TimeSpanType = dr["TIME_SPAN_TYPE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("GPMS_YEAR") && dr["GPMS_YEAR"] != null && !System.Convert.IsDBNull(dr["GPMS_YEAR"]))            {
                tReturn.GpmsYear = dr["GPMS_YEAR"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("QUARTER_NUM") && dr["QUARTER_NUM"] != null && !System.Convert.IsDBNull(dr["QUARTER_NUM"]))            {
                tReturn.QuarterNum = dr["QUARTER_NUM"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("TIME_CONFIG_CODE") && dr["TIME_CONFIG_CODE"] != null && !System.Convert.IsDBNull(dr["TIME_CONFIG_CODE"]))            {
                tReturn.TimeConfigCode = dr["TIME_CONFIG_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("TIME_CONFIG_NAME") && dr["TIME_CONFIG_NAME"] != null && !System.Convert.IsDBNull(dr["TIME_CONFIG_NAME"]))            {
                tReturn.TimeConfigName = dr["TIME_CONFIG_NAME"].ToString().Trim();
            }

            // Date columns are converted to text and then parsed back with DateTime.TryParse,
            // which uses the current culture. A value that fails to parse is skipped without an
            // error and leaves ConfigStartTime at its default.
            if (dr.Table.Columns.Contains("CONFIG_START_TIME") && dr["CONFIG_START_TIME"] != null && !System.Convert.IsDBNull(dr["CONFIG_START_TIME"]))            {
                string tConfigStartTimeStatus = dr["CONFIG_START_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(tConfigStartTimeStatus))                {
                    if (System.DateTime.TryParse(tConfigStartTimeStatus, out System.DateTime tNewDateTime))
                    {
                        tReturn.ConfigStartTime = tNewDateTime;
                    }
                }
            }            

            // The end time goes through the same text-and-TryParse path as the start time, so an
            // unparseable value leaves ConfigEndTime unchanged.
            if (dr.Table.Columns.Contains("CONFIG_END_TIME") && dr["CONFIG_END_TIME"] != null && !System.Convert.IsDBNull(dr["CONFIG_END_TIME"]))            {
                string tConfigEndTimeStatus = dr["CONFIG_END_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(tConfigEndTimeStatus))                {
                    if (System.DateTime.TryParse(tConfigEndTimeStatus, out System.DateTime tNewDateTime))
                    {
                        tReturn.ConfigEndTime = tNewDateTime;
                    }
                }
            }            

            // IS_AVAILABLE is kept as trimmed text, the same as in the model, and no conversion to
            // a boolean takes place.
            if (dr.Table.Columns.Contains("IS_AVAILABLE") && dr["IS_AVAILABLE"] != null && !System.Convert.IsDBNull(dr["IS_AVAILABLE"]))            {
                tReturn.IsAvailable = dr["IS_AVAILABLE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("REMARK") && dr["REMARK"] != null && !System.Convert.IsDBNull(dr["REMARK"]))            {
                tReturn.Remark = dr["REMARK"].ToString().Trim();
            }

            // The record creation and update times follow the same parse-or-skip rule as the
            // configuration times.
            if (dr.Table.Columns.Contains("REC_CREATE_TIME") && dr["REC_CREATE_TIME"] != null && !System.Convert.IsDBNull(dr["REC_CREATE_TIME"]))            {
                string tRecCreateTimeStatus = dr["REC_CREATE_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(tRecCreateTimeStatus))                {
                    if (System.DateTime.TryParse(tRecCreateTimeStatus, out System.DateTime tNewDateTime))
                    {
                        tReturn.RecCreateTime = tNewDateTime;
                    }
                }
            }            

            if (dr.Table.Columns.Contains("REC_UPDATE_TIME") && dr["REC_UPDATE_TIME"] != null && !System.Convert.IsDBNull(dr["REC_UPDATE_TIME"]))            {
                string tRecUpdateTimeStatus = dr["REC_UPDATE_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(tRecUpdateTimeStatus))                {
                    if (System.DateTime.TryParse(tRecUpdateTimeStatus, out System.DateTime tNewDateTime))
                    {
                        tReturn.RecUpdateTime = tNewDateTime;
                    }
                }
            }            

            // The delay is parsed with int.TryParse, so "3" gives 3, while text such as "3.0" or
            // an empty string fails to parse and leaves ConfigDelayDays at its default.
            if (dr.Table.Columns.Contains("CONFIG_DELAY_DAYS") && dr["CONFIG_DELAY_DAYS"] != null && !System.Convert.IsDBNull(dr["CONFIG_DELAY_DAYS"]))            {
                string tConfigDelayDaysStatus = dr["CONFIG_DELAY_DAYS"].ToString().Trim();
                if (!string.IsNullOrEmpty(tConfigDelayDaysStatus))                {
                    if (int.TryParse(tConfigDelayDaysStatus, out int result))
                    {
                        tReturn.ConfigDelayDays = result;
                    }
                }
            }            

            return tReturn;
        }

        #endregion
        /// <summary>
        /// 根据季度获取对应的截止日期 
        /// </summary>
		public StaDataTimeConfigModel SelectSealingDay(string quarter)
        {
            // The query filters on a time_span_type of 'quarter' and on the given code, and it
            // selects every column, so DataRowToModel's column-presence checks decide which
            // properties get filled.
            string tSql = " select * from STA_DATA_TIME_CONFIG t where t.time_span_type='quarter' and t.time_config_code=@TIME_CONFIG_CODE ";
            QueryParameterCollection tParameterCollection = new QueryParameterCollection();
            tParameterCollection.Add("@TIME_CONFIG_CODE", quarter);
            // This method has no try block, so a database exception reaches the caller without
            // being logged here.
            DataTable dt = DataAccess.ExecuteDataset(tSql, tParameterCollection).Tables[0];
            // When several rows match, only the first one in result order is converted. When no
            // row matches, the method returns null, so callers must check for null before reading
            // the model.
            if (dt != null && dt.Rows.Count > 0)
            {
                StaDataTimeConfigModel model = new StaDataTimeConfigModel();
                model = this.DataRowToModel(dt.Rows[0]);
                return model;
            }
            else
            {
                return null;
            }
        }
    }
}
