/*
 * Reads and writes rows of the CEN_PRO_EXEC table through an IDataAccess object and maps them to
 * and from CenProExecModel. Each statement is built as text from the fixed column list and table
 * name, while the values travel separately in a QueryParameterCollection keyed by @-names. Reads
 * return either a raw DataTable or models built by DataRowToModel, which accepts rows holding only
 * some of the columns. SelectOneByPrimary, Delete and DeleteOneByPrimary route their parameters
 * through SelectByCondation and DeleteByCondation. Insert and Update turn empty strings on the
 * passed model into null before binding, and the methods with try blocks log the failing SQL and
 * rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENROVIA.Financial.DBUtility;
using System.Data;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// 数据层，CEN_PRO_EXEC表
	/// </summary>
	public class CenProExecDal : DalBase
	{

		/// <summary>
		/// 字段列
		/// </summary>
		private const string ColNames = "[ID],[UNIT_NAME],[PUR_ITEM_NAME],[PUR_ITEM_MEASURE],[BUY_COUNT],[SUM_AMOUNT],[FINANCIAL_AMOUNT],[OTHER_AMOUNT],[PUR_METHOD],[REMARK],[CREATE_TIME],[EXECUTESIT_YEAR],[EXECUTESIT_PERIOD],[TYPE],[PUR_UNIT_ID],[PUR_UNIT_NAME],[CREATE_USER_ID],[CREATE_USER_NAME],[OPEN_TENDER],[INVITE_TENDER],[COMPETE_TALK],[SINGLE_SRC],[ENQUIRY],[STATE],[PUR_ITEM_CODE],[PUR_ITEM_VERSION],[UNIT_CODE],[PUR_UNIT_CODE],[COMPETE_CONSULT]";

		/// <summary>
		/// 表名
		/// </summary>
		private const string TableName = "CEN_PRO_EXEC";


        /// <summary>
        /// Parameterless constructor; it relies on whatever the DalBase default constructor sets up
        /// for DataAccess.
        /// </summary>
        public CenProExecDal()
        { }

        /// <summary>
        /// Passes the given IDataAccess to DalBase, so every statement of this instance runs
        /// through that object.
        /// </summary>
        public CenProExecDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        public List<CenProExecModel> SelectAll()
        {
            // SQL is declared outside the try block so the catch block can put the statement text
            // into the log message.
            string SQL = string.Empty;
            DataTable dataTable = null;
            try
            {
                // Both branches build the same statement, so the text does not vary with
                // DatabaseType.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    SQL = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                     SQL = string.Format("select {0} from {1}", ColNames, TableName);
                }
                
                // Only the first table of the returned DataSet is read. The query has no WHERE or
                // ORDER BY, so it returns every row in whatever order the database gives.
                dataTable = DataAccess.ExecuteDataset(SQL).Tables[0];
            }
            catch (Exception ex)
            {
                // The log line names the class and method, then the exception message, then the
                // SQL text, for example "CenProExecDal->SelectAll:<message>\nSQL:select ... from
                // CEN_PRO_EXEC".
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "CenProExecDal"
                    , ex.Message, SQL));
                // Rethrows after logging, so callers still see the failure and no list is
                // returned.
                throw ex;
            }
            // Capacity is set to the row count, so the list does not have to grow while it is
            // filled. An empty table gives an empty list, never null.
            List<CenProExecModel> ModelList = new List<CenProExecModel>(dataTable.Rows.Count);
            foreach (DataRow row in dataTable.Rows)
            {
                // Each row is mapped with DataRowToModel, so the list keeps the row order of the
                // DataTable.
                ModelList.Add(DataRowToModel(row));
            }
            return ModelList;
        }

        /// <summary>
        /// Runs a SELECT of all columns, with pCondation pasted in as the WHERE text and its values
        /// bound from pCollection. It returns the raw DataTable rather than models, and
        /// SelectOneByPrimary builds on it.
        /// </summary>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // An empty condition or an empty parameter collection is rejected before any SQL runs,
            // so this method never runs an unfiltered select. pCollection must not be null, since
            // its Count is read here.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("CenProExecDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string SQL = string.Empty;
            DataTable dataTable=null ;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // pCondation becomes part of the statement as it stands, so it must use the
                    // same @-names that were added to pCollection, for example "ID=@ID" with
                    // "@ID".
                    SQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    SQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                
                // The parameters travel with the statement, so DataAccess binds the values and
                // does not format them into the text.
                dataTable = DataAccess.ExecuteDataset(SQL, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "CenProExecDal"
                      , ex.Message, SQL));
                throw ex;
            }
            
            // Returns the table as DataAccess produced it, holding every column in ColNames.
            return dataTable;
        }

        /// <summary>
        /// Returns the rows for one type, year and period as a DataTable. It reads only sixteen
        /// columns, in an order different from ColNames, and leaves out the unit and user
        /// identifiers, STATE and PUR_METHOD. A row from this table can still go through
        /// DataRowToModel, because that method checks each column before reading it.
        /// </summary>
        public DataTable getCenProExecModel(int type, int year, int period)
        {
            // Unlike the other queries, the column names here are not bracketed and the text does
            // not pass through the DatabaseType check.
            string SQL = "select UNIT_NAME,PUR_ITEM_NAME,PUR_ITEM_MEASURE,BUY_COUNT,SUM_AMOUNT,FINANCIAL_AMOUNT,OTHER_AMOUNT,OPEN_TENDER,INVITE_TENDER,COMPETE_TALK,SINGLE_SRC,ENQUIRY,REMARK,ID,PUR_ITEM_CODE,PUR_ITEM_VERSION from CEN_PRO_EXEC where type=@type and EXECUTESIT_YEAR=@year and EXECUTESIT_PERIOD=@period";
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@type", type);
            pCollection.Add("@year", year);
            pCollection.Add("@period", period);

            // There is no try/catch here, so a failure reaches the caller without the log entry
            // the other methods write.
            return DataAccess.ExecuteDataset(SQL, pCollection).Tables[0];
        }

        /// <summary>
        /// 根据主键查询记录
        /// ID 
        /// </summary>
        public CenProExecModel SelectOneByPrimary(string pId)
        {
            // The key is bound as a string parameter, whatever the column type of ID.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@ID", pId);
            // Reuses SelectByCondation, so a failed query is logged under that method's name and
            // rethrown from there.
            DataTable dataTable = this.SelectByCondation("ID=@ID", pCollection);
            // When several rows share the ID, only the first is mapped. When none match, the
            // method returns null instead of throwing.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                return DataRowToModel(dataTable.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 插入记录
        /// </summary>
        public bool Insert(CenProExecModel pCenProExec)
        {
            bool rslt = false;
            string SQL = string.Empty;
            // The placeholder list must stay in the same order and have the same count (29) as
            // ColNames, because the statement pairs columns and values by position.
            string vALUES = "@ID,@UNIT_NAME,@PUR_ITEM_NAME,@PUR_ITEM_MEASURE,@BUY_COUNT,@SUM_AMOUNT,@FINANCIAL_AMOUNT,@OTHER_AMOUNT,@PUR_METHOD,@REMARK,@CREATE_TIME,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@TYPE,@PUR_UNIT_ID,@PUR_UNIT_NAME,@CREATE_USER_ID,@CREATE_USER_NAME,@OPEN_TENDER,@INVITE_TENDER,@COMPETE_TALK,@SINGLE_SRC,@ENQUIRY,@STATE,@PUR_ITEM_CODE,@PUR_ITEM_VERSION,@UNIT_CODE,@PUR_UNIT_CODE,@COMPETE_CONSULT";
            // Every column is written, ID included, so the value for ID comes from the model and
            // not from this method.
            string colNames = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    SQL = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, vALUES);
                }
                else
                {
                    SQL = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, vALUES);
                }
                
                // Each string property that equals string.Empty is set to null on the caller's
                // model before it is bound. The model therefore keeps nulls after the call, and
                // the column receives a null value instead of an empty string.
                QueryParameterCollection queryParameterCollection = new QueryParameterCollection();
                // An empty Id is sent as null as well, so a row inserted this way has no ID value
                // supplied by this code.
                if (pCenProExec.Id == string.Empty) { pCenProExec.Id = null; }
                queryParameterCollection.Add("@ID", pCenProExec.Id);
                if (pCenProExec.UnitName == string.Empty) { pCenProExec.UnitName = null; }
                queryParameterCollection.Add("@UNIT_NAME", pCenProExec.UnitName);
                if (pCenProExec.PurItemName == string.Empty) { pCenProExec.PurItemName = null; }
                queryParameterCollection.Add("@PUR_ITEM_NAME", pCenProExec.PurItemName);
                if (pCenProExec.PurItemMeasure == string.Empty) { pCenProExec.PurItemMeasure = null; }
                queryParameterCollection.Add("@PUR_ITEM_MEASURE", pCenProExec.PurItemMeasure);
                // The four numeric fields are bound directly, with no empty-to-null step, because
                // they are doubles and not strings.
                queryParameterCollection.Add("@BUY_COUNT", pCenProExec.BuyCount);
                queryParameterCollection.Add("@SUM_AMOUNT", pCenProExec.SumAmount);
                queryParameterCollection.Add("@FINANCIAL_AMOUNT", pCenProExec.FinancialAmount);
                queryParameterCollection.Add("@OTHER_AMOUNT", pCenProExec.OtherAmount);
                if (pCenProExec.PurMethod == string.Empty) { pCenProExec.PurMethod = null; }
                queryParameterCollection.Add("@PUR_METHOD", pCenProExec.PurMethod);
                if (pCenProExec.Remark == string.Empty) { pCenProExec.Remark = null; }
                queryParameterCollection.Add("@REMARK", pCenProExec.Remark);
                if (pCenProExec.CreateTime == string.Empty) { pCenProExec.CreateTime = null; }
                queryParameterCollection.Add("@CREATE_TIME", pCenProExec.CreateTime);
                if (pCenProExec.ExecutesitYear == string.Empty) { pCenProExec.ExecutesitYear = null; }
                queryParameterCollection.Add("@EXECUTESIT_YEAR", pCenProExec.ExecutesitYear);
                if (pCenProExec.ExecutesitPeriod == string.Empty) { pCenProExec.ExecutesitPeriod = null; }
                queryParameterCollection.Add("@EXECUTESIT_PERIOD", pCenProExec.ExecutesitPeriod);
                if (pCenProExec.Type == string.Empty) { pCenProExec.Type = null; }
                queryParameterCollection.Add("@TYPE", pCenProExec.Type);
                if (pCenProExec.PurUnitId == string.Empty) { pCenProExec.PurUnitId = null; }
                queryParameterCollection.Add("@PUR_UNIT_ID", pCenProExec.PurUnitId);
                if (pCenProExec.PurUnitName == string.Empty) { pCenProExec.PurUnitName = null; }
                queryParameterCollection.Add("@PUR_UNIT_NAME", pCenProExec.PurUnitName);
                if (pCenProExec.CreateUserId == string.Empty) { pCenProExec.CreateUserId = null; }
                queryParameterCollection.Add("@CREATE_USER_ID", pCenProExec.CreateUserId);
                if (pCenProExec.CreateUserName == string.Empty) { pCenProExec.CreateUserName = null; }
                queryParameterCollection.Add("@CREATE_USER_NAME", pCenProExec.CreateUserName);
                if (pCenProExec.OpenTender == string.Empty) { pCenProExec.OpenTender = null; }
                queryParameterCollection.Add("@OPEN_TENDER", pCenProExec.OpenTender);
                if (pCenProExec.InviteTender == string.Empty) { pCenProExec.InviteTender = null; }
                queryParameterCollection.Add("@INVITE_TENDER", pCenProExec.InviteTender);
                if (pCenProExec.CompeteTalk == string.Empty) { pCenProExec.CompeteTalk = null; }
                queryParameterCollection.Add("@COMPETE_TALK", pCenProExec.CompeteTalk);
                if (pCenProExec.SingleSrc == string.Empty) { pCenProExec.SingleSrc = null; }
                queryParameterCollection.Add("@SINGLE_SRC", pCenProExec.SingleSrc);
                if (pCenProExec.Enquiry == string.Empty) { pCenProExec.Enquiry = null; }
                queryParameterCollection.Add("@ENQUIRY", pCenProExec.Enquiry);
                if (pCenProExec.State == string.Empty) { pCenProExec.State = null; }
                queryParameterCollection.Add("@STATE", pCenProExec.State);
                if (pCenProExec.PurItemCode == string.Empty) { pCenProExec.PurItemCode = null; }
                queryParameterCollection.Add("@PUR_ITEM_CODE", pCenProExec.PurItemCode);
                if (pCenProExec.PurItemVersion == string.Empty) { pCenProExec.PurItemVersion = null; }
                queryParameterCollection.Add("@PUR_ITEM_VERSION", pCenProExec.PurItemVersion);
                if (pCenProExec.UnitCode == string.Empty) { pCenProExec.UnitCode = null; }
                queryParameterCollection.Add("@UNIT_CODE", pCenProExec.UnitCode);
                if (pCenProExec.PurUnitCode == string.Empty) { pCenProExec.PurUnitCode = null; }
                queryParameterCollection.Add("@PUR_UNIT_CODE", pCenProExec.PurUnitCode);
                if (pCenProExec.CompeteConsult == string.Empty) { pCenProExec.CompeteConsult = null; }
                queryParameterCollection.Add("@COMPETE_CONSULT", pCenProExec.CompeteConsult);

                // Reports success only when at least one row was affected. Errors from the
                // database surface through the catch block, not through a false result.
                rslt = DataAccess.ExecuteNonQuery(SQL, queryParameterCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}",  "CenProExecDal"
                     , ex.Message, SQL));
                throw ex;
            }
            return rslt;
        }

        /// <summary>
        /// Inserts the models one at a time through Insert, each in its own call. The returned flag
        /// is overwritten on every pass, so it reflects only the last insert. An empty list returns
        /// true. If one insert throws, the loop stops, and nothing in this method undoes the rows
        /// already inserted.
        /// </summary>
        public bool InsertList(List<CenProExecModel> list)
        {
            bool rslt = true;
            foreach (CenProExecModel model in list)
            {
                rslt=Insert(model);
            }
            return rslt;
        }
        /// <summary>
        /// 更新记录
        /// </summary>
        public bool Update(CenProExecModel pCenProExec)
        {
            bool rslt = false;
            string SQL = string.Empty;
            // Every column except ID is rewritten, so any field left null or empty on the model
            // clears that column in the stored row.
            string SET = "[UNIT_NAME]=@UNIT_NAME,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[PUR_ITEM_MEASURE]=@PUR_ITEM_MEASURE,[BUY_COUNT]=@BUY_COUNT,[SUM_AMOUNT]=@SUM_AMOUNT,[FINANCIAL_AMOUNT]=@FINANCIAL_AMOUNT,[OTHER_AMOUNT]=@OTHER_AMOUNT,[PUR_METHOD]=@PUR_METHOD,[REMARK]=@REMARK,[CREATE_TIME]=@CREATE_TIME,[EXECUTESIT_YEAR]=@EXECUTESIT_YEAR,[EXECUTESIT_PERIOD]=@EXECUTESIT_PERIOD,[TYPE]=@TYPE,[PUR_UNIT_ID]=@PUR_UNIT_ID,[PUR_UNIT_NAME]=@PUR_UNIT_NAME,[CREATE_USER_ID]=@CREATE_USER_ID,[CREATE_USER_NAME]=@CREATE_USER_NAME,[OPEN_TENDER]=@OPEN_TENDER,[INVITE_TENDER]=@INVITE_TENDER,[COMPETE_TALK]=@COMPETE_TALK,[SINGLE_SRC]=@SINGLE_SRC,[ENQUIRY]=@ENQUIRY,[STATE]=@STATE,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[PUR_ITEM_VERSION]=@PUR_ITEM_VERSION,[UNIT_CODE]=@UNIT_CODE,[PUR_UNIT_CODE]=@PUR_UNIT_CODE,[COMPETE_CONSULT]=@COMPETE_CONSULT";
            // The row is chosen only by ID, so at most the rows carrying that key are changed.
            string cOND = "[ID]=@ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    SQL = string.Format("update {0} set {1} where {2}", TableName, SET, cOND);
                }
                else
                {
                    SQL = string.Format("update {0} set {1} where {2}", TableName, SET, cOND);
                }
                
                QueryParameterCollection queryParameterCollection = new QueryParameterCollection();
                // As in Insert, empty strings on the passed model are replaced by null, and the
                // model keeps those changes after the call.
                if (pCenProExec.UnitName == string.Empty) { pCenProExec.UnitName = null; }
                queryParameterCollection.Add("@UNIT_NAME", pCenProExec.UnitName);
                if (pCenProExec.PurItemName == string.Empty) { pCenProExec.PurItemName = null; }
                queryParameterCollection.Add("@PUR_ITEM_NAME", pCenProExec.PurItemName);
                if (pCenProExec.PurItemMeasure == string.Empty) { pCenProExec.PurItemMeasure = null; }
                queryParameterCollection.Add("@PUR_ITEM_MEASURE", pCenProExec.PurItemMeasure);
                queryParameterCollection.Add("@BUY_COUNT", pCenProExec.BuyCount);
                queryParameterCollection.Add("@SUM_AMOUNT", pCenProExec.SumAmount);
                queryParameterCollection.Add("@FINANCIAL_AMOUNT", pCenProExec.FinancialAmount);
                queryParameterCollection.Add("@OTHER_AMOUNT", pCenProExec.OtherAmount);
                if (pCenProExec.PurMethod == string.Empty) { pCenProExec.PurMethod = null; }
                queryParameterCollection.Add("@PUR_METHOD", pCenProExec.PurMethod);
                if (pCenProExec.Remark == string.Empty) { pCenProExec.Remark = null; }
                queryParameterCollection.Add("@REMARK", pCenProExec.Remark);
                if (pCenProExec.CreateTime == string.Empty) { pCenProExec.CreateTime = null; }
                queryParameterCollection.Add("@CREATE_TIME", pCenProExec.CreateTime);
                if (pCenProExec.ExecutesitYear == string.Empty) { pCenProExec.ExecutesitYear = null; }
                queryParameterCollection.Add("@EXECUTESIT_YEAR", pCenProExec.ExecutesitYear);
                if (pCenProExec.ExecutesitPeriod == string.Empty) { pCenProExec.ExecutesitPeriod = null; }
                queryParameterCollection.Add("@EXECUTESIT_PERIOD", pCenProExec.ExecutesitPeriod);
                if (pCenProExec.Type == string.Empty) { pCenProExec.Type = null; }
                queryParameterCollection.Add("@TYPE", pCenProExec.Type);
                if (pCenProExec.PurUnitId == string.Empty) { pCenProExec.PurUnitId = null; }
                queryParameterCollection.Add("@PUR_UNIT_ID", pCenProExec.PurUnitId);
                if (pCenProExec.PurUnitName == string.Empty) { pCenProExec.PurUnitName = null; }
                queryParameterCollection.Add("@PUR_UNIT_NAME", pCenProExec.PurUnitName);
                if (pCenProExec.CreateUserId == string.Empty) { pCenProExec.CreateUserId = null; }
                queryParameterCollection.Add("@CREATE_USER_ID", pCenProExec.CreateUserId);
                if (pCenProExec.CreateUserName == string.Empty) { pCenProExec.CreateUserName = null; }
                queryParameterCollection.Add("@CREATE_USER_NAME", pCenProExec.CreateUserName);
                if (pCenProExec.OpenTender == string.Empty) { pCenProExec.OpenTender = null; }
                queryParameterCollection.Add("@OPEN_TENDER", pCenProExec.OpenTender);
                if (pCenProExec.InviteTender == string.Empty) { pCenProExec.InviteTender = null; }
                queryParameterCollection.Add("@INVITE_TENDER", pCenProExec.InviteTender);
                if (pCenProExec.CompeteTalk == string.Empty) { pCenProExec.CompeteTalk = null; }
                queryParameterCollection.Add("@COMPETE_TALK", pCenProExec.CompeteTalk);
                if (pCenProExec.SingleSrc == string.Empty) { pCenProExec.SingleSrc = null; }
                queryParameterCollection.Add("@SINGLE_SRC", pCenProExec.SingleSrc);
                if (pCenProExec.Enquiry == string.Empty) { pCenProExec.Enquiry = null; }
                queryParameterCollection.Add("@ENQUIRY", pCenProExec.Enquiry);
                if (pCenProExec.State == string.Empty) { pCenProExec.State = null; }
                queryParameterCollection.Add("@STATE", pCenProExec.State);
                if (pCenProExec.PurItemCode == string.Empty) { pCenProExec.PurItemCode = null; }
                queryParameterCollection.Add("@PUR_ITEM_CODE", pCenProExec.PurItemCode);
                if (pCenProExec.PurItemVersion == string.Empty) { pCenProExec.PurItemVersion = null; }
                queryParameterCollection.Add("@PUR_ITEM_VERSION", pCenProExec.PurItemVersion);
                if (pCenProExec.UnitCode == string.Empty) { pCenProExec.UnitCode = null; }
                queryParameterCollection.Add("@UNIT_CODE", pCenProExec.UnitCode);
                if (pCenProExec.PurUnitCode == string.Empty) { pCenProExec.PurUnitCode = null; }
                queryParameterCollection.Add("@PUR_UNIT_CODE", pCenProExec.PurUnitCode);
                if (pCenProExec.CompeteConsult == string.Empty) { pCenProExec.CompeteConsult = null; }
                queryParameterCollection.Add("@COMPETE_CONSULT", pCenProExec.CompeteConsult);

                // @ID is added after the SET values. It is the only value used in the WHERE
                // clause, and an empty Id is not turned into null here as it is in Insert.
                queryParameterCollection.Add("@ID", pCenProExec.Id);


                // Returns false when no row has the given ID, for example when the model's Id was
                // never saved. It does not throw in that case.
                rslt = DataAccess.ExecuteNonQuery(SQL, queryParameterCollection) > 0 ? true : false;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "CenProExecDal"
                    , ex.Message, SQL));
                throw ex;
            }
            return rslt;
        }



        /// <summary>
        /// 删除记录
        /// </summary>
        public bool Delete(int type, int year, int period)
        {
            // Removes every row for one type, year and period, using the same three filters as
            // getCenProExecModel. Calling this before InsertList replaces the data for that
            // period.
            QueryParameterCollection QParameters = new QueryParameterCollection();
            QParameters.Add("@type", type);
            QParameters.Add("@year", year);
            QParameters.Add("@period", period);
            // Returns true when at least one row was deleted, and false when the period had no
            // rows.
            return this.DeleteByCondation("type=@type and EXECUTESIT_YEAR=@year and EXECUTESIT_PERIOD=@period", QParameters);
        }

        /// <summary>
        /// Deletes the rows matching pCondation, whose values are bound from pCollection. Delete
        /// and DeleteOneByPrimary both call this method.
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool rslt = false;
            // A missing condition or an empty parameter collection throws before any SQL runs, so
            // this method never issues a DELETE without a WHERE clause.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("CenProExecDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string SQL = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // As in SelectByCondation, the condition text goes into the statement
                    // unchanged and must use the parameter names held in pCollection.
                    SQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    SQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                
                // The result is true when one or more rows were removed. With a broad condition,
                // many rows can go in this one statement.
                rslt = DataAccess.ExecuteNonQuery(SQL, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}",  "CenProExecDal"
                      , ex.Message, SQL));
                throw ex;
            }
            return rslt;
        }
        /// <summary>
        /// Deletes by key through DeleteByCondation. It returns false when no row has that ID, and
        /// any failure is logged under DeleteByCondation.
        /// </summary>
        public bool DeleteOneByPrimary(string pId)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@ID", pId);
            return this.DeleteByCondation("ID=@ID", pCollection);
        }

        /// <summary>
        /// DataRow转Model对象
        /// </summary>
        public CenProExecModel DataRowToModel(DataRow dr)
        {
            // Each property is set only when its column exists in the row's table and holds a
            // non-null, non-DBNull value. Otherwise the property keeps whatever value
            // CenProExecModel gives it, so partial tables such as the one from getCenProExecModel
            // map without errors.
            CenProExecModel model = new CenProExecModel();
            if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
            {
                // Text columns are converted with ToString and trimmed, so padded values such as "
                // A01 " come back as "A01". Non-text columns such as CREATE_TIME also arrive as
                // strings.
                model.Id = dr["ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("UNIT_NAME") && dr["UNIT_NAME"] != null && !Convert.IsDBNull(dr["UNIT_NAME"]))
            {
                model.UnitName = dr["UNIT_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_NAME") && dr["PUR_ITEM_NAME"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NAME"]))
            {
                model.PurItemName = dr["PUR_ITEM_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_MEASURE") && dr["PUR_ITEM_MEASURE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_MEASURE"]))
            {
                model.PurItemMeasure = dr["PUR_ITEM_MEASURE"].ToString().Trim();
            }
            // tempVal and _Double are shared scratch variables for the four numeric columns. Each
            // block assigns them before use, so no value carries over between columns.
            String tempVal;
            double _Double;
            if (dr.Table.Columns.Contains("BUY_COUNT") && dr["BUY_COUNT"] != null && !Convert.IsDBNull(dr["BUY_COUNT"]))
            {
                // Numeric columns go through their string form and are trimmed before parsing, so
                // a stored 12.50 becomes "12.50" and then 12.5.
                tempVal = dr["BUY_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempVal))
                {
                    // double.TryParse uses the current culture. Text it cannot parse leaves
                    // BuyCount unchanged, and no exception is raised.
                    if (double.TryParse(tempVal, out _Double))
                    {
                        model.BuyCount = _Double;
                    }
                }
            }
            if (dr.Table.Columns.Contains("SUM_AMOUNT") && dr["SUM_AMOUNT"] != null && !Convert.IsDBNull(dr["SUM_AMOUNT"]))
            {
                tempVal = dr["SUM_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempVal))
                {
                    // Parsed the same way as BUY_COUNT. A value that fails to parse leaves
                    // SumAmount at its previous value.
                    if (double.TryParse(tempVal, out _Double))
                    {
                        model.SumAmount = _Double;
                    }
                }
            }
            if (dr.Table.Columns.Contains("FINANCIAL_AMOUNT") && dr["FINANCIAL_AMOUNT"] != null && !Convert.IsDBNull(dr["FINANCIAL_AMOUNT"]))
            {
                tempVal = dr["FINANCIAL_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempVal))
                {
                    // Parsed the same way as BUY_COUNT. A value that fails to parse leaves
                    // FinancialAmount at its previous value.
                    if (double.TryParse(tempVal, out _Double))
                    {
                        model.FinancialAmount = _Double;
                    }
                }
            }
            if (dr.Table.Columns.Contains("OTHER_AMOUNT") && dr["OTHER_AMOUNT"] != null && !Convert.IsDBNull(dr["OTHER_AMOUNT"]))
            {
                tempVal = dr["OTHER_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempVal))
                {
                    // Parsed the same way as BUY_COUNT. A value that fails to parse leaves
                    // OtherAmount at its previous value.
                    if (double.TryParse(tempVal, out _Double))
                    {
                        model.OtherAmount = _Double;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_METHOD") && dr["PUR_METHOD"] != null && !Convert.IsDBNull(dr["PUR_METHOD"]))
            {
                model.PurMethod = dr["PUR_METHOD"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("REMARK") && dr["REMARK"] != null && !Convert.IsDBNull(dr["REMARK"]))
            {
                model.Remark = dr["REMARK"].ToString().Trim();
            }
            // CREATE_TIME is kept as text. For a date column, the string's format depends on the
            // culture in which ToString runs.
            if (dr.Table.Columns.Contains("CREATE_TIME") && dr["CREATE_TIME"] != null && !Convert.IsDBNull(dr["CREATE_TIME"]))
            {
                model.CreateTime = dr["CREATE_TIME"].ToString().Trim();
            }
            // Year and period are stored on the model as strings, while getCenProExecModel and
            // Delete take them as integers.
            if (dr.Table.Columns.Contains("EXECUTESIT_YEAR") && dr["EXECUTESIT_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_YEAR"]))
            {
                model.ExecutesitYear = dr["EXECUTESIT_YEAR"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXECUTESIT_PERIOD") && dr["EXECUTESIT_PERIOD"] != null && !Convert.IsDBNull(dr["EXECUTESIT_PERIOD"]))
            {
                model.ExecutesitPeriod = dr["EXECUTESIT_PERIOD"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("TYPE") && dr["TYPE"] != null && !Convert.IsDBNull(dr["TYPE"]))
            {
                model.Type = dr["TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
            {
                model.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_UNIT_NAME") && dr["PUR_UNIT_NAME"] != null && !Convert.IsDBNull(dr["PUR_UNIT_NAME"]))
            {
                model.PurUnitName = dr["PUR_UNIT_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CREATE_USER_ID") && dr["CREATE_USER_ID"] != null && !Convert.IsDBNull(dr["CREATE_USER_ID"]))
            {
                model.CreateUserId = dr["CREATE_USER_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CREATE_USER_NAME") && dr["CREATE_USER_NAME"] != null && !Convert.IsDBNull(dr["CREATE_USER_NAME"]))
            {
                model.CreateUserName = dr["CREATE_USER_NAME"].ToString().Trim();
            }
            // The six method columns (OPEN_TENDER, INVITE_TENDER, COMPETE_TALK, SINGLE_SRC,
            // ENQUIRY and COMPETE_CONSULT) are all copied as trimmed strings, with no parsing.
            if (dr.Table.Columns.Contains("OPEN_TENDER") && dr["OPEN_TENDER"] != null && !Convert.IsDBNull(dr["OPEN_TENDER"]))
            {
                model.OpenTender = dr["OPEN_TENDER"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("INVITE_TENDER") && dr["INVITE_TENDER"] != null && !Convert.IsDBNull(dr["INVITE_TENDER"]))
            {
                model.InviteTender = dr["INVITE_TENDER"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("COMPETE_TALK") && dr["COMPETE_TALK"] != null && !Convert.IsDBNull(dr["COMPETE_TALK"]))
            {
                model.CompeteTalk = dr["COMPETE_TALK"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SINGLE_SRC") && dr["SINGLE_SRC"] != null && !Convert.IsDBNull(dr["SINGLE_SRC"]))
            {
                model.SingleSrc = dr["SINGLE_SRC"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ENQUIRY") && dr["ENQUIRY"] != null && !Convert.IsDBNull(dr["ENQUIRY"]))
            {
                model.Enquiry = dr["ENQUIRY"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
            {
                model.State = dr["STATE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
            {
                model.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_VERSION") && dr["PUR_ITEM_VERSION"] != null && !Convert.IsDBNull(dr["PUR_ITEM_VERSION"]))
            {
                model.PurItemVersion = dr["PUR_ITEM_VERSION"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("UNIT_CODE") && dr["UNIT_CODE"] != null && !Convert.IsDBNull(dr["UNIT_CODE"]))
            {
                model.UnitCode = dr["UNIT_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_UNIT_CODE") && dr["PUR_UNIT_CODE"] != null && !Convert.IsDBNull(dr["PUR_UNIT_CODE"]))
            {
                model.PurUnitCode = dr["PUR_UNIT_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("COMPETE_CONSULT") && dr["COMPETE_CONSULT"] != null && !Convert.IsDBNull(dr["COMPETE_CONSULT"]))
            {
                model.CompeteConsult = dr["COMPETE_CONSULT"].ToString().Trim();
            }
            // The returned model is always a new object, even when the row matched none of the
            // expected columns.
            return model;
        }
	}
}
