/*
 * Reads and writes rows of the CEN_PUR_EXEC table and maps them to and from CenPurExecModel, using
 * the DataAccess component and Log inherited from DalBase. Reads build SQL text from the shared
 * column list and run it through ExecuteDataset, and rows are turned into models by
 * DataRowToModel. Writes bind one named parameter per column and report success as
 * "ExecuteNonQuery affected more than zero rows". The key lookup and the two delete helpers pass a
 * fixed WHERE clause and its parameters to SelectByCondation or DeleteByCondation, which refuse to
 * run without both. Each method with a catch block logs the method name, message and SQL text,
 * then rethrows.
 */
namespace ZENROVIA.Financial.Access
{
    using System;
    using System.Data;
    using ZENROVIA.Financial.DBUtility;
    using ZENROVIA.Financial.Model;
    using System.Collections.Generic;

    /// <summary>
    /// Holds no state of its own beyond what DalBase provides. A column change has to be made in
    /// ColNames, the insert parameter list, the update SET list and DataRowToModel together,
    /// because each spells out the columns separately.
    /// </summary>
    public class CenPurExecDal : DalBase
    {
        /// <summary>
        /// Formatted into every statement except the one in getCenProExecModel, which writes the
        /// table name into its own SQL text.
        /// </summary>
        private const string TableName = "CEN_PUR_EXEC";
        /// <summary>
        /// Serves as both the select list and the insert column list; in Insert it is paired
        /// position by position with strParam, so the 29 entries must stay in the same order as the
        /// placeholders there.
        /// </summary>
        private const string ColNames = "[UNIT_NAME],[PUR_ITEM_NAME],[PUR_ITEM_MEASURE],[REMARK],[CONFIG_REFER],[SPECIAL_CONFIG],[OPERATE_SYSTEM],[BUY_AMOUNT],[AVERAGE_PRICE],[AGREE_SUPPLY],[CREATE_TIME],[EXECUTESIT_YEAR],[EXECUTESIT_PERIOD],[TYPE],[PUR_UNIT_ID],[PUR_UNIT_NAME],[CREATE_USER_ID],[CREATE_USER_NAME],[ID],[OPEN_TENDER],[ENQUIRY],[OTHER],[STATE],[BUY_COUNT],[PUR_ITEM_CODE],[PUR_ITEM_VERSION],[UNIT_CODE],[PUR_UNIT_CODE],[COMPETE_TALK]";
        
	    /// <summary>
	    /// 创建 CenPurExecDal 类的新实例。
	    /// </summary>
	    public CenPurExecDal()
        {}
	    
	    /// <summary>
	    /// 使用指定的数据库访问组件创建一个 CenPurExecDal 类的新实例。
	    /// </summary>
	    /// <param name="pDataaccess">数据库访问组件。</param>
	    public CenPurExecDal(IDataAccess pDataaccess) : base(pDataaccess)
	    { }

        /// <summary>
        /// 获取所有数据。
        /// </summary>
        /// <returns>所有数据列表。</returns>
        public List<CenPurExecModel> SelectAll()
        {
            // Declared before the try so the catch block can log whatever SQL was built; if the
            // failure happens before formatting, the logged SQL is empty.
            string strSql = string.Empty;
            DataTable dt = null;
	
	        try
	        {
		        // Both branches build the same statement, so the database type setting does not
		        // change the SQL this method runs; the same holds for the branches in the other
		        // methods.
		        if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
		        {
			        strSql = string.Format("select {0} from {1}", ColNames, TableName);
		        }
		        else
		        {
                    strSql = string.Format("select {0} from {1}", ColNames, TableName);
		        }

                // Takes the first result set; if the query yields no table, the indexer throws
                // inside the try, so that case is logged and rethrown too.
                dt = DataAccess.ExecuteDataset(strSql).Tables[0];
	        }
	        catch(Exception ex)
	        {
		        // Logs text such as "CenPurExecDal->SelectAll:<message>" followed by the SQL on
		        // the next line, then rethrows the same exception object.
		        Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "CenPurExecDal", ex.Message, strSql));
		        throw ex;
	        }

            // Conversion runs outside the try, so an exception from DataRowToModel is not logged
            // here; an empty table gives an empty list, not null.
            List<CenPurExecModel> cenPurExecLst = new List<CenPurExecModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                cenPurExecLst.Add(DataRowToModel(dr));
            }
	
	        return cenPurExecLst;
        }

        /// <summary>
        /// 按指定条件获取数据。
        /// </summary>
        /// <param name="pCondation">指定条件。</param>
        /// <param name="pCollection">数据库参数集合。</param>
        /// <returns>符合指定条件的数据列表。</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Needs both a non-empty condition and at least one parameter, so a condition with no
            // placeholders cannot be run through this method. SelectOneByPrimary meets this by
            // always adding @ID. With a non-empty condition, a null pCollection fails on the Count
            // access rather than with this message.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception(string.Format("{0}->SelectByCondation[0]->查询条件不能为空。", "CenPurExecDal"));
            }

            string strSql = string.Empty;
            DataTable dt = null;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
		            // pCondation is pasted after WHERE exactly as given; every placeholder it
		            // names must have a matching key in pCollection, e.g. "ID=@ID" with an @ID
		            // entry.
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
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "CenPurExecDal", ex.Message, strSql));
                throw ex;
            }

            // Returns the raw DataTable, not models; callers convert rows with DataRowToModel
            // themselves, as SelectOneByPrimary does.
            return dt;
        }

        #region 主键是：ID
        /// <summary>
        /// 根据主键获取数据。
        /// </summary>
        /// <param name="pId">ID。</param>
        /// <returns>符合指定条件的数据。</returns>
        public CenPurExecModel SelectOneByPrimary(string pId)
        {
            // Binds pId as @ID and delegates, so a database error here is logged under
            // SelectByCondation, not under this method.
            QueryParameterCollection queryColl = new QueryParameterCollection();
            queryColl.Add("@ID", pId);
            DataTable dt = SelectByCondation("ID=@ID", queryColl);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first row is mapped; extra rows with the same ID are ignored, and no
                // match returns null.
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }
        #endregion

        /// <summary>
        /// 根据年月周期及类型获取数据
        /// </summary>
        /// <param name="type">类型。</param>
        /// <param name="year">年度。</param>
        /// <param name="period">周期。</param>
        /// <returns>符合指定条件的数据。</returns>
        public DataTable getCenProExecModel(int type, int year, int period)
        {
            // Selects 17 of the columns, leaving out creator, unit IDs, CREATE_TIME, STATE and the
            // other remaining fields. DataRowToModel checks Columns.Contains, so rows from this
            // table can still be mapped, and the missing fields keep their defaults. There is no
            // DatabaseType switch and no try/catch, so failures here are not logged before they
            // propagate.
            string strSql = "select ID,UNIT_NAME,PUR_ITEM_NAME,CONFIG_REFER,SPECIAL_CONFIG,OPERATE_SYSTEM,PUR_ITEM_MEASURE,BUY_COUNT,BUY_AMOUNT,AVERAGE_PRICE,OPEN_TENDER,ENQUIRY,OTHER,AGREE_SUPPLY,REMARK,PUR_ITEM_CODE,PUR_ITEM_VERSION from CEN_PUR_EXEC where type=@type and EXECUTESIT_YEAR=@year and EXECUTESIT_PERIOD=@period";

            QueryParameterCollection queryColl = new QueryParameterCollection();
            // The three filters are bound as int values under the same names Delete uses, so a
            // period read here and removed with Delete is matched by the same conditions.
            queryColl.Add("@type", type);
            queryColl.Add("@year", year);
            queryColl.Add("@period", period);

            // Returns the first result table as is; the caller converts rows if it needs models.
            return DataAccess.ExecuteDataset(strSql,queryColl).Tables[0];
        }

        /// <summary>
        /// 写入数据。
        /// </summary>
        /// <param name="pCenPurExec">数据实例。</param>
        public bool Insert(CenPurExecModel pCenPurExec)
        {
            // Only reached as a return value after ExecuteNonQuery runs, because any exception is
            // rethrown; it becomes true when at least one row was inserted.
            bool result = false; 
            string strSql = string.Empty;
            // Placeholders in the same order as ColNames; the statement pairs columns and values
            // by position, so a new column needs an entry in both strings and a matching
            // queryColl.Add below.
            string strParam = "@UNIT_NAME,@PUR_ITEM_NAME,@PUR_ITEM_MEASURE,@REMARK,@CONFIG_REFER,@SPECIAL_CONFIG,@OPERATE_SYSTEM,@BUY_AMOUNT,@AVERAGE_PRICE,@AGREE_SUPPLY,@CREATE_TIME,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@TYPE,@PUR_UNIT_ID,@PUR_UNIT_NAME,@CREATE_USER_ID,@CREATE_USER_NAME,@ID,@OPEN_TENDER,@ENQUIRY,@OTHER,@STATE,@BUY_COUNT,@PUR_ITEM_CODE,@PUR_ITEM_VERSION,@UNIT_CODE,@PUR_UNIT_CODE,@COMPETE_TALK";
            string colName = ColNames;	

	        try
	        {	
		        if(PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
		        {
			        strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colName, strParam);
		        }
		        else
		        {
			        strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colName, strParam);
		        }
		
                QueryParameterCollection queryColl = new QueryParameterCollection();
                // Each string property holding "" is set to null on the caller's own model before
                // binding. After Insert returns, the passed instance shows null where it held "",
                // and empty and missing text are bound the same way.
                if (pCenPurExec.UnitName != null && pCenPurExec.UnitName.Length == 0)
                {
                    pCenPurExec.UnitName = null;
                }
                queryColl.Add("@UNIT_NAME", pCenPurExec.UnitName);
                if (pCenPurExec.PurItemName != null && pCenPurExec.PurItemName.Length == 0)
                {
                    pCenPurExec.PurItemName = null;
                }
                queryColl.Add("@PUR_ITEM_NAME", pCenPurExec.PurItemName);
                if (pCenPurExec.PurItemMeasure != null && pCenPurExec.PurItemMeasure.Length == 0)
                {
                    pCenPurExec.PurItemMeasure = null;
                }
                queryColl.Add("@PUR_ITEM_MEASURE", pCenPurExec.PurItemMeasure);
                if (pCenPurExec.Remark != null && pCenPurExec.Remark.Length == 0)
                {
                    pCenPurExec.Remark = null;
                }
                queryColl.Add("@REMARK", pCenPurExec.Remark);
                if (pCenPurExec.ConfigRefer != null && pCenPurExec.ConfigRefer.Length == 0)
                {
                    pCenPurExec.ConfigRefer = null;
                }
                queryColl.Add("@CONFIG_REFER", pCenPurExec.ConfigRefer);
                if (pCenPurExec.SpecialConfig != null && pCenPurExec.SpecialConfig.Length == 0)
                {
                    pCenPurExec.SpecialConfig = null;
                }
                queryColl.Add("@SPECIAL_CONFIG", pCenPurExec.SpecialConfig);
                if (pCenPurExec.OperateSystem != null && pCenPurExec.OperateSystem.Length == 0)
                {
                    pCenPurExec.OperateSystem = null;
                }
                queryColl.Add("@OPERATE_SYSTEM", pCenPurExec.OperateSystem);
                // BuyAmount, AveragePrice, AgreeSupply and CreateTime receive double and DateTime
                // values in DataRowToModel, so they get no empty-string check and are bound as
                // they are.
                queryColl.Add("@BUY_AMOUNT", pCenPurExec.BuyAmount);
                queryColl.Add("@AVERAGE_PRICE", pCenPurExec.AveragePrice);
                queryColl.Add("@AGREE_SUPPLY", pCenPurExec.AgreeSupply);
                queryColl.Add("@CREATE_TIME", pCenPurExec.CreateTime);
                if (pCenPurExec.ExecutesitYear != null && pCenPurExec.ExecutesitYear.Length == 0)
                {
                    pCenPurExec.ExecutesitYear = null;
                }
                queryColl.Add("@EXECUTESIT_YEAR", pCenPurExec.ExecutesitYear);
                if (pCenPurExec.ExecutesitPeriod != null && pCenPurExec.ExecutesitPeriod.Length == 0)
                {
                    pCenPurExec.ExecutesitPeriod = null;
                }
                queryColl.Add("@EXECUTESIT_PERIOD", pCenPurExec.ExecutesitPeriod);
                if (pCenPurExec.Type != null && pCenPurExec.Type.Length == 0)
                {
                    pCenPurExec.Type = null;
                }
                queryColl.Add("@TYPE", pCenPurExec.Type);
                if (pCenPurExec.PurUnitId != null && pCenPurExec.PurUnitId.Length == 0)
                {
                    pCenPurExec.PurUnitId = null;
                }
                queryColl.Add("@PUR_UNIT_ID", pCenPurExec.PurUnitId);
                if (pCenPurExec.PurUnitName != null && pCenPurExec.PurUnitName.Length == 0)
                {
                    pCenPurExec.PurUnitName = null;
                }
                queryColl.Add("@PUR_UNIT_NAME", pCenPurExec.PurUnitName);
                if (pCenPurExec.CreateUserId != null && pCenPurExec.CreateUserId.Length == 0)
                {
                    pCenPurExec.CreateUserId = null;
                }
                queryColl.Add("@CREATE_USER_ID", pCenPurExec.CreateUserId);
                if (pCenPurExec.CreateUserName != null && pCenPurExec.CreateUserName.Length == 0)
                {
                    pCenPurExec.CreateUserName = null;
                }
                queryColl.Add("@CREATE_USER_NAME", pCenPurExec.CreateUserName);
                // Insert does not generate a key: the model's Id is written to the ID column, with
                // an empty Id turned into null like the other strings, so the caller must set it
                // beforehand.
                if (pCenPurExec.Id != null && pCenPurExec.Id.Length == 0)
                {
                    pCenPurExec.Id = null;
                }
                queryColl.Add("@ID", pCenPurExec.Id);
                // OpenTender, Enquiry and Other are numeric like BuyAmount and are bound without
                // normalisation.
                queryColl.Add("@OPEN_TENDER", pCenPurExec.OpenTender);
                queryColl.Add("@ENQUIRY", pCenPurExec.Enquiry);
                queryColl.Add("@OTHER", pCenPurExec.Other);
                if (pCenPurExec.State != null && pCenPurExec.State.Length == 0)
                {
                    pCenPurExec.State = null;
                }
                queryColl.Add("@STATE", pCenPurExec.State);
                queryColl.Add("@BUY_COUNT", pCenPurExec.BuyCount);
                if (pCenPurExec.PurItemCode != null && pCenPurExec.PurItemCode.Length == 0)
                {
                    pCenPurExec.PurItemCode = null;
                }
                queryColl.Add("@PUR_ITEM_CODE", pCenPurExec.PurItemCode);
                if (pCenPurExec.PurItemVersion != null && pCenPurExec.PurItemVersion.Length == 0)
                {
                    pCenPurExec.PurItemVersion = null;
                }
                queryColl.Add("@PUR_ITEM_VERSION", pCenPurExec.PurItemVersion);
                if (pCenPurExec.UnitCode != null && pCenPurExec.UnitCode.Length == 0)
                {
                    pCenPurExec.UnitCode = null;
                }
                queryColl.Add("@UNIT_CODE", pCenPurExec.UnitCode);
                if (pCenPurExec.PurUnitCode != null && pCenPurExec.PurUnitCode.Length == 0)
                {
                    pCenPurExec.PurUnitCode = null;
                }
                queryColl.Add("@PUR_UNIT_CODE", pCenPurExec.PurUnitCode);
                if (pCenPurExec.CompeteTalk != null && pCenPurExec.CompeteTalk.Length == 0)
                {
                    pCenPurExec.CompeteTalk = null;
                }
                queryColl.Add("@COMPETE_TALK", pCenPurExec.CompeteTalk);
			
			    // A database error is logged and rethrown rather than turned into false, so false
			    // only means the statement ran and reported zero affected rows.
			    result = DataAccess.ExecuteNonQuery(strSql, queryColl) > 0;
	        }
	        catch(Exception ex)
	        {
		        // Only the message and SQL text are logged; the bound parameter values do not
		        // appear in the log.
		        Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "CenPurExecDal", ex.Message, strSql));
		        throw ex;
	        }

            return result;
        }

        /// <summary>
        /// 批量写入数据
        /// </summary>
        /// <param name="list">数据实例列表。</param>
        /// <returns>最后一条数据是否写入成功。</returns>
        public bool InsertList(List<CenPurExecModel> list)
        {
            // Starts as true, so an empty list returns true without touching the database. After
            // that, each Insert overwrites the result, so for three models returning true, false,
            // true the method returns true. If an Insert throws, the loop stops and the exception
            // propagates; rows written by earlier iterations are not removed by this method.
            bool result = true;
            foreach(CenPurExecModel model in list)
            {
                result = Insert(model);
            }
            return result;
        }

        /// <summary>
        /// 更新数据。
        /// </summary>
        /// <param name="pCenPurExec">数据实例。</param>
        public bool Update(CenPurExecModel pCenPurExec)
        {
            // Like Insert, the result is only returned after the statement runs; errors are
            // rethrown, not reported as false.
            bool result = false;
            string strSql = string.Empty;
            // Covers every column except ID, which appears only in the WHERE clause, so Update
            // cannot change a row's key. The whole row is overwritten from the model, including
            // CREATE_TIME and the creator fields, so a model with unset fields writes those unset
            // values.
            string setColName = "[UNIT_NAME]=@UNIT_NAME,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[PUR_ITEM_MEASURE]=@PUR_ITEM_MEASURE,[REMARK]=@REMARK,[CONFIG_REFER]=@CONFIG_REFER,[SPECIAL_CONFIG]=@SPECIAL_CONFIG,[OPERATE_SYSTEM]=@OPERATE_SYSTEM,[BUY_AMOUNT]=@BUY_AMOUNT,[AVERAGE_PRICE]=@AVERAGE_PRICE,[AGREE_SUPPLY]=@AGREE_SUPPLY,[CREATE_TIME]=@CREATE_TIME,[EXECUTESIT_YEAR]=@EXECUTESIT_YEAR,[EXECUTESIT_PERIOD]=@EXECUTESIT_PERIOD,[TYPE]=@TYPE,[PUR_UNIT_ID]=@PUR_UNIT_ID,[PUR_UNIT_NAME]=@PUR_UNIT_NAME,[CREATE_USER_ID]=@CREATE_USER_ID,[CREATE_USER_NAME]=@CREATE_USER_NAME,[OPEN_TENDER]=@OPEN_TENDER,[ENQUIRY]=@ENQUIRY,[OTHER]=@OTHER,[STATE]=@STATE,[BUY_COUNT]=@BUY_COUNT,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[PUR_ITEM_VERSION]=@PUR_ITEM_VERSION,[UNIT_CODE]=@UNIT_CODE,[PUR_UNIT_CODE]=@PUR_UNIT_CODE,[COMPETE_TALK]=@COMPETE_TALK";
            // The row is picked by ID alone; no other column takes part in matching.
            string conCol = "[ID]=@ID";	

	        try
	        {
		        if(PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
		        {
			        strSql = string.Format("update {0} set {1} where {2}", TableName, setColName, conCol);
		        }
		        else
		        {
			        strSql = string.Format("update {0} set {1} where {2}", TableName, setColName, conCol);
		        }
		
                QueryParameterCollection queryColl = new QueryParameterCollection();
                // Empty strings are turned into null on the caller's model here as in Insert, with
                // the same visible change to the passed instance.
                if (pCenPurExec.UnitName != null && pCenPurExec.UnitName.Length == 0)
                {
                    pCenPurExec.UnitName = null;
                }
                queryColl.Add("@UNIT_NAME", pCenPurExec.UnitName);
                if (pCenPurExec.PurItemName != null && pCenPurExec.PurItemName.Length == 0)
                {
                    pCenPurExec.PurItemName = null;
                }
                queryColl.Add("@PUR_ITEM_NAME", pCenPurExec.PurItemName);
                if (pCenPurExec.PurItemMeasure != null && pCenPurExec.PurItemMeasure.Length == 0)
                {
                    pCenPurExec.PurItemMeasure = null;
                }
                queryColl.Add("@PUR_ITEM_MEASURE", pCenPurExec.PurItemMeasure);
                if (pCenPurExec.Remark != null && pCenPurExec.Remark.Length == 0)
                {
                    pCenPurExec.Remark = null;
                }
                queryColl.Add("@REMARK", pCenPurExec.Remark);
                if (pCenPurExec.ConfigRefer != null && pCenPurExec.ConfigRefer.Length == 0)
                {
                    pCenPurExec.ConfigRefer = null;
                }
                queryColl.Add("@CONFIG_REFER", pCenPurExec.ConfigRefer);
                if (pCenPurExec.SpecialConfig != null && pCenPurExec.SpecialConfig.Length == 0)
                {
                    pCenPurExec.SpecialConfig = null;
                }
                queryColl.Add("@SPECIAL_CONFIG", pCenPurExec.SpecialConfig);
                if (pCenPurExec.OperateSystem != null && pCenPurExec.OperateSystem.Length == 0)
                {
                    pCenPurExec.OperateSystem = null;
                }
                queryColl.Add("@OPERATE_SYSTEM", pCenPurExec.OperateSystem);
                queryColl.Add("@BUY_AMOUNT", pCenPurExec.BuyAmount);
                queryColl.Add("@AVERAGE_PRICE", pCenPurExec.AveragePrice);
                queryColl.Add("@AGREE_SUPPLY", pCenPurExec.AgreeSupply);
                queryColl.Add("@CREATE_TIME", pCenPurExec.CreateTime);
                if (pCenPurExec.ExecutesitYear != null && pCenPurExec.ExecutesitYear.Length == 0)
                {
                    pCenPurExec.ExecutesitYear = null;
                }
                queryColl.Add("@EXECUTESIT_YEAR", pCenPurExec.ExecutesitYear);
                if (pCenPurExec.ExecutesitPeriod != null && pCenPurExec.ExecutesitPeriod.Length == 0)
                {
                    pCenPurExec.ExecutesitPeriod = null;
                }
                queryColl.Add("@EXECUTESIT_PERIOD", pCenPurExec.ExecutesitPeriod);
                if (pCenPurExec.Type != null && pCenPurExec.Type.Length == 0)
                {
                    pCenPurExec.Type = null;
                }
                queryColl.Add("@TYPE", pCenPurExec.Type);
                if (pCenPurExec.PurUnitId != null && pCenPurExec.PurUnitId.Length == 0)
                {
                    pCenPurExec.PurUnitId = null;
                }
                queryColl.Add("@PUR_UNIT_ID", pCenPurExec.PurUnitId);
                if (pCenPurExec.PurUnitName != null && pCenPurExec.PurUnitName.Length == 0)
                {
                    pCenPurExec.PurUnitName = null;
                }
                queryColl.Add("@PUR_UNIT_NAME", pCenPurExec.PurUnitName);
                if (pCenPurExec.CreateUserId != null && pCenPurExec.CreateUserId.Length == 0)
                {
                    pCenPurExec.CreateUserId = null;
                }
                queryColl.Add("@CREATE_USER_ID", pCenPurExec.CreateUserId);
                if (pCenPurExec.CreateUserName != null && pCenPurExec.CreateUserName.Length == 0)
                {
                    pCenPurExec.CreateUserName = null;
                }
                queryColl.Add("@CREATE_USER_NAME", pCenPurExec.CreateUserName);
                queryColl.Add("@OPEN_TENDER", pCenPurExec.OpenTender);
                queryColl.Add("@ENQUIRY", pCenPurExec.Enquiry);
                queryColl.Add("@OTHER", pCenPurExec.Other);
                if (pCenPurExec.State != null && pCenPurExec.State.Length == 0)
                {
                    pCenPurExec.State = null;
                }
                queryColl.Add("@STATE", pCenPurExec.State);
                queryColl.Add("@BUY_COUNT", pCenPurExec.BuyCount);
                if (pCenPurExec.PurItemCode != null && pCenPurExec.PurItemCode.Length == 0)
                {
                    pCenPurExec.PurItemCode = null;
                }
                queryColl.Add("@PUR_ITEM_CODE", pCenPurExec.PurItemCode);
                if (pCenPurExec.PurItemVersion != null && pCenPurExec.PurItemVersion.Length == 0)
                {
                    pCenPurExec.PurItemVersion = null;
                }
                queryColl.Add("@PUR_ITEM_VERSION", pCenPurExec.PurItemVersion);
                if (pCenPurExec.UnitCode != null && pCenPurExec.UnitCode.Length == 0)
                {
                    pCenPurExec.UnitCode = null;
                }
                queryColl.Add("@UNIT_CODE", pCenPurExec.UnitCode);
                if (pCenPurExec.PurUnitCode != null && pCenPurExec.PurUnitCode.Length == 0)
                {
                    pCenPurExec.PurUnitCode = null;
                }
                queryColl.Add("@PUR_UNIT_CODE", pCenPurExec.PurUnitCode);
                if (pCenPurExec.CompeteTalk != null && pCenPurExec.CompeteTalk.Length == 0)
                {
                    pCenPurExec.CompeteTalk = null;
                }
                queryColl.Add("@COMPETE_TALK", pCenPurExec.CompeteTalk);
			    // @ID is added last, after the SET values. Unlike in Insert, Id is not passed
			    // through the empty-to-null step, so an empty Id is bound as "" and typically
			    // matches no row.
			    queryColl.Add("@ID", pCenPurExec.Id);
				
			    // True when at least one row had the given ID; zero matches return false without
			    // an error.
			    result = DataAccess.ExecuteNonQuery(strSql, queryColl) > 0;
	        }
	        catch(Exception ex)
	        {
		        Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "CenPurExecDal", ex.Message, strSql));
		        throw ex;
	        }

            return result;
        }

        /// <summary>
        /// 按指定条件删除数据。
        /// </summary>
        /// <param name="pCondation">指定条件。</param>
        /// <param name="pCollection">数据库参数集合。</param>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Stays false unless the delete statement runs and reports affected rows.
            bool result = false;
            // An empty condition or empty parameter collection throws before any SQL is built, so
            // this method never issues a DELETE without a WHERE clause.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception(string.Format("{0}->SelectByCondation[0]->删除条件不能为空。", "CenPurExecDal"));
            }
            string strSql = string.Empty;
	
	        try
	        {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
		        {
			        // The condition is appended after WHERE exactly as given, with its
			        // placeholders resolved from pCollection.
			        strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
		        }
		        else
		        {
			        strSql = string.Format("delete from {0} where {1}", TableName, pCondation);
		        }
		
			    // True when at least one row was deleted; a condition matching nothing returns
			    // false.
			    result = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
	        }
	        catch(Exception ex)
	        {
		        Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "CenPurExecDal", ex.Message, strSql));
		        throw ex;
	        }

            return result;
        }

        /// <summary>
        /// 根据年月周期及类型删除数据
        /// </summary>
        /// <param name="type">类型。</param>
        /// <param name="year">年度。</param>
        /// <param name="period">周期。</param>
        /// <returns>是否删除了数据。</returns>
        public bool Delete(int type, int year, int period)
        {
            // Removes every row of one type, year and period in a single statement by binding the
            // three ints and delegating, so errors are logged under DeleteByCondation.
            QueryParameterCollection queryColl = new QueryParameterCollection();
            queryColl.Add("@type", type);
            queryColl.Add("@year", year);
            queryColl.Add("@period", period);

            // The filter names the columns type, EXECUTESIT_YEAR and EXECUTESIT_PERIOD directly, and
            // these must exist in the table for the delete to run.
            return DeleteByCondation("type=@type and EXECUTESIT_YEAR=@year and EXECUTESIT_PERIOD=@period", queryColl);
        }

        #region 主键是：ID
        /// <summary>
        /// 根据主键删除数据。
        /// </summary>
        /// <param name="pId">ID。</param>
        public bool DeleteOneByPrimary(string pId)
        {
            // Deletes by key through DeleteByCondation; returns false when no row has that ID, and
            // an empty pId is bound as given.
            QueryParameterCollection queryColl = new QueryParameterCollection();
            queryColl.Add("@ID", pId);
			
			return DeleteByCondation("ID=@ID", queryColl);
        }
        #endregion

        /// <summary>
        /// 将DataRow对象转换显示指定类型。
        /// </summary>
        /// <returns>CenPurExecModel实例。</returns>
        public CenPurExecModel DataRowToModel(DataRow dr)
        {
            // Starts from a new model; each property below is copied only when the row's table has
            // the column and the value is not DBNull. Columns absent from a partial select, as in
            // getCenProExecModel, or NULL in the database leave the property at whatever
            // CenPurExecModel sets by default.
            CenPurExecModel item = new CenPurExecModel();	
	
	        // Text columns are converted with ToString and trimmed, so a padded value such as "abc
	        // " comes back as "abc".
	        if (dr.Table.Columns.Contains("UNIT_NAME") && dr["UNIT_NAME"] != null && !Convert.IsDBNull(dr["UNIT_NAME"]))
            {
                item.UnitName = dr["UNIT_NAME"].ToString().Trim();
            }
	    
	        if (dr.Table.Columns.Contains("PUR_ITEM_NAME") && dr["PUR_ITEM_NAME"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NAME"]))
            {
                item.PurItemName = dr["PUR_ITEM_NAME"].ToString().Trim();
            }
	    
	        if (dr.Table.Columns.Contains("PUR_ITEM_MEASURE") && dr["PUR_ITEM_MEASURE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_MEASURE"]))
            {
                item.PurItemMeasure = dr["PUR_ITEM_MEASURE"].ToString().Trim();
            }
	    
	        if (dr.Table.Columns.Contains("REMARK") && dr["REMARK"] != null && !Convert.IsDBNull(dr["REMARK"]))
            {
                item.Remark = dr["REMARK"].ToString().Trim();
            }
	    
	        if (dr.Table.Columns.Contains("CONFIG_REFER") && dr["CONFIG_REFER"] != null && !Convert.IsDBNull(dr["CONFIG_REFER"]))
            {
                item.ConfigRefer = dr["CONFIG_REFER"].ToString().Trim();
            }
	    
	        if (dr.Table.Columns.Contains("SPECIAL_CONFIG") && dr["SPECIAL_CONFIG"] != null && !Convert.IsDBNull(dr["SPECIAL_CONFIG"]))
            {
                item.SpecialConfig = dr["SPECIAL_CONFIG"].ToString().Trim();
            }
	    
	        if (dr.Table.Columns.Contains("OPERATE_SYSTEM") && dr["OPERATE_SYSTEM"] != null && !Convert.IsDBNull(dr["OPERATE_SYSTEM"]))
            {
                item.OperateSystem = dr["OPERATE_SYSTEM"].ToString().Trim();
            }
	    
            // Numeric columns go through text: the value is turned into a string with ToString,
            // trimmed and parsed with Double.TryParse in the current culture. A stored 12.5
            // becomes "12.5" and parses back to 12.5, while text that does not parse leaves
            // BuyAmount unchanged instead of throwing.
            if (dr.Table.Columns.Contains("BUY_AMOUNT") && dr["BUY_AMOUNT"] != null && !Convert.IsDBNull(dr["BUY_AMOUNT"]))
            {
                string strTemp = dr["BUY_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    double varTemp;
                    if (Double.TryParse(strTemp, out varTemp))
                    {
                        item.BuyAmount = varTemp;
                    }
                }
            }
	    
            // Same string-then-parse route as BUY_AMOUNT; an unparsable value leaves AveragePrice
            // at its default.
            if (dr.Table.Columns.Contains("AVERAGE_PRICE") && dr["AVERAGE_PRICE"] != null && !Convert.IsDBNull(dr["AVERAGE_PRICE"]))
            {
                string strTemp = dr["AVERAGE_PRICE"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    double varTemp;
                    if (Double.TryParse(strTemp, out varTemp))
                    {
                        item.AveragePrice = varTemp;
                    }
                }
            }
	    
            // Same route again; an unparsable AGREE_SUPPLY value is skipped silently.
            if (dr.Table.Columns.Contains("AGREE_SUPPLY") && dr["AGREE_SUPPLY"] != null && !Convert.IsDBNull(dr["AGREE_SUPPLY"]))
            {
                string strTemp = dr["AGREE_SUPPLY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    double varTemp;
                    if (Double.TryParse(strTemp, out varTemp))
                    {
                        item.AgreeSupply = varTemp;
                    }
                }
            }
	    
            // The DateTime is turned into text and parsed back with DateTime.TryParse in the
            // current culture. The default ToString has whole seconds only, so any fraction of a
            // second in the stored time is dropped.
            if (dr.Table.Columns.Contains("CREATE_TIME") && dr["CREATE_TIME"] != null && !Convert.IsDBNull(dr["CREATE_TIME"]))
            {
                string strTemp = dr["CREATE_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    DateTime varTemp;
                    if (DateTime.TryParse(strTemp, out varTemp))
                    {
                        item.CreateTime = varTemp;
                    }
                }
            }
	    
	        // Year and period are kept as strings on the model, while getCenProExecModel and
	        // Delete filter these columns with int parameters.
	        if (dr.Table.Columns.Contains("EXECUTESIT_YEAR") && dr["EXECUTESIT_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_YEAR"]))
            {
                item.ExecutesitYear = dr["EXECUTESIT_YEAR"].ToString().Trim();
            }
	    
	        if (dr.Table.Columns.Contains("EXECUTESIT_PERIOD") && dr["EXECUTESIT_PERIOD"] != null && !Convert.IsDBNull(dr["EXECUTESIT_PERIOD"]))
            {
                item.ExecutesitPeriod = dr["EXECUTESIT_PERIOD"].ToString().Trim();
            }
	    
	        if (dr.Table.Columns.Contains("TYPE") && dr["TYPE"] != null && !Convert.IsDBNull(dr["TYPE"]))
            {
                item.Type = dr["TYPE"].ToString().Trim();
            }
	    
	        if (dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
            {
                item.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
            }
	    
	        if (dr.Table.Columns.Contains("PUR_UNIT_NAME") && dr["PUR_UNIT_NAME"] != null && !Convert.IsDBNull(dr["PUR_UNIT_NAME"]))
            {
                item.PurUnitName = dr["PUR_UNIT_NAME"].ToString().Trim();
            }
	    
	        if (dr.Table.Columns.Contains("CREATE_USER_ID") && dr["CREATE_USER_ID"] != null && !Convert.IsDBNull(dr["CREATE_USER_ID"]))
            {
                item.CreateUserId = dr["CREATE_USER_ID"].ToString().Trim();
            }
	    
	        if (dr.Table.Columns.Contains("CREATE_USER_NAME") && dr["CREATE_USER_NAME"] != null && !Convert.IsDBNull(dr["CREATE_USER_NAME"]))
            {
                item.CreateUserName = dr["CREATE_USER_NAME"].ToString().Trim();
            }
	    
	        // The key is trimmed like the other text columns, so trailing spaces in a stored ID do
	        // not reach the model.
	        if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
            {
                item.Id = dr["ID"].ToString().Trim();
            }
	    
            // OPEN_TENDER, ENQUIRY and OTHER follow the same double-parsing pattern as BUY_AMOUNT.
            if (dr.Table.Columns.Contains("OPEN_TENDER") && dr["OPEN_TENDER"] != null && !Convert.IsDBNull(dr["OPEN_TENDER"]))
            {
                string strTemp = dr["OPEN_TENDER"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    double varTemp;
                    if (Double.TryParse(strTemp, out varTemp))
                    {
                        item.OpenTender = varTemp;
                    }
                }
            }
	    
            if (dr.Table.Columns.Contains("ENQUIRY") && dr["ENQUIRY"] != null && !Convert.IsDBNull(dr["ENQUIRY"]))
            {
                string strTemp = dr["ENQUIRY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    double varTemp;
                    if (Double.TryParse(strTemp, out varTemp))
                    {
                        item.Enquiry = varTemp;
                    }
                }
            }
	    
            if (dr.Table.Columns.Contains("OTHER") && dr["OTHER"] != null && !Convert.IsDBNull(dr["OTHER"]))
            {
                string strTemp = dr["OTHER"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    double varTemp;
                    if (Double.TryParse(strTemp, out varTemp))
                    {
                        item.Other = varTemp;
                    }
                }
            }
	    
	        if (dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
            {
                item.State = dr["STATE"].ToString().Trim();
            }
	    
            // BUY_COUNT is parsed as a double too, so a count stored as 3 arrives as 3.0.
            if (dr.Table.Columns.Contains("BUY_COUNT") && dr["BUY_COUNT"] != null && !Convert.IsDBNull(dr["BUY_COUNT"]))
            {
                string strTemp = dr["BUY_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(strTemp))
                {
                    double varTemp;
                    if (Double.TryParse(strTemp, out varTemp))
                    {
                        item.BuyCount = varTemp;
                    }
                }
            }
	    
	        if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
            {
                item.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
            }
	    
	        if (dr.Table.Columns.Contains("PUR_ITEM_VERSION") && dr["PUR_ITEM_VERSION"] != null && !Convert.IsDBNull(dr["PUR_ITEM_VERSION"]))
            {
                item.PurItemVersion = dr["PUR_ITEM_VERSION"].ToString().Trim();
            }
	    
	        if (dr.Table.Columns.Contains("UNIT_CODE") && dr["UNIT_CODE"] != null && !Convert.IsDBNull(dr["UNIT_CODE"]))
            {
                item.UnitCode = dr["UNIT_CODE"].ToString().Trim();
            }
	    
	        if (dr.Table.Columns.Contains("PUR_UNIT_CODE") && dr["PUR_UNIT_CODE"] != null && !Convert.IsDBNull(dr["PUR_UNIT_CODE"]))
            {
                item.PurUnitCode = dr["PUR_UNIT_CODE"].ToString().Trim();
            }
	    
	        if (dr.Table.Columns.Contains("COMPETE_TALK") && dr["COMPETE_TALK"] != null && !Convert.IsDBNull(dr["COMPETE_TALK"]))
            {
                item.CompeteTalk = dr["COMPETE_TALK"].ToString().Trim();
            }
	    
                // Never returns null; a row whose columns are all NULL yields a model with every
                // property at its default.
                return item;
        }
    }
}
