/*
 * Maps rows of the CEN_GOOD_EXEC table to and from CenGoodExecModel objects through the DataAccess
 * object inherited from DalBase. Reads build a SELECT, run it, and turn each returned row into a
 * model with DataRowToModel, which skips columns missing from the result; a few helpers return the
 * raw DataTable instead. Writes bind every model field as a named parameter, first replacing empty
 * strings on the model with null. The condition-based select and delete require a non-empty
 * condition and at least one parameter, and the keyed and type/year/period helpers go through
 * them. Failures in the try/catch methods are logged with the SQL text and rethrown.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

#endregion

namespace ZENROVIA.Financial.Access
{

    /// <summary>
    /// Data-access class for one table; most statements select or insert the 24 columns of ColNames
    /// in a fixed order.
    /// </summary>
    public class CenGoodExecDal : DalBase
    {
        #region Property

        /// <summary>
        /// Every statement except getCenGoodExecModel builds its table name from this constant.
        /// </summary>
        private const string TableName = "CEN_GOOD_EXEC";
        /// <summary>
        /// Column list shared by SelectAll, SelectByCondation and Insert, each name wrapped in
        /// square brackets. Insert's placeholder list must keep the same order and count, because
        /// values are matched to columns by position.
        /// </summary>
        private const string ColNames = "[ID]," +
                    "[UNIT_NAME]," +
                            "[PUR_ITEM_NAME]," +
                            "[PUR_ITEM_MEASURE]," +
                            "[BUY_COUNT]," +
                            "[REMARK]," +
                            "[BUY_AMOUNT]," +
                            "[AGREE_SUPPLY]," +
                            "[FIX_POINT_PUR]," +
                            "[CREATE_TIME]," +
                            "[AGREE_ONLINE_BIND]," +
                            "[AGREE_OTHER]," +
                            "[CREATE_USER_ID]," +
                            "[CREATE_USER_NAME]," +
                            "[STATE]," +
                            "[PUR_UNIT_ID]," +
                            "[PUR_UNIT_NAME]," +
                            "[EXECUTESIT_YEAR]," +
                            "[EXECUTESIT_PERIOD]," +
                            "[TYPE]," +
                            "[PUR_ITEM_CODE]," +
                            "[PUR_ITEM_VERSION]," +
                            "[UNIT_CODE]," +
                            "[PUR_UNIT_CODE]";

        #endregion ---

        #region 构造器

        public CenGoodExecDal()
        {
        }

        /// <summary>
        /// Hands the supplied IDataAccess to the DalBase constructor; the parameterless constructor
        /// above leaves that setup to DalBase's own parameterless constructor.
        /// </summary>
        public CenGoodExecDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {


        }

        #endregion

        #region Operator

        #region Select

        /// <summary>
        /// Loads every row of the table with no filter and maps each through DataRowToModel; an
        /// empty table gives an empty list, not null.
        /// </summary>
        public List<CenGoodExecModel> SelectAll()
        {
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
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
            catch (Exception e)
            {
                // The message names the class and method and includes the SQL text, so the failing
                // statement can be found in the log; the exception is then rethrown to the caller.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "CenGoodExecDal", e.Message, sql));
                throw e;
            }
            // Reached only when the query succeeded, so dt is set here; the list capacity is
            // preset to the row count.
            List<CenGoodExecModel> list = new List<CenGoodExecModel>(dt.Rows.Count);

            foreach (DataRow dr in dt.Rows)
            {
                list.Add(DataRowToModel(dr));
            }

            return list;
        }

        /// <summary>
        /// Returns a raw DataTable of twelve columns for one type, year and period, the same filter
        /// that Delete(type, year, period) removes. It has no try/catch, so errors reach the caller
        /// without being logged. Rows from this table can still go through DataRowToModel, which
        /// leaves the columns not selected at their defaults.
        /// </summary>
        public DataTable getCenGoodExecModel(int type, int year, int period)
        {
            string sql = "select ID,UNIT_NAME,PUR_ITEM_NAME,PUR_ITEM_MEASURE,BUY_COUNT,BUY_AMOUNT,AGREE_ONLINE_BIND,AGREE_OTHER,FIX_POINT_PUR,REMARK,PUR_ITEM_CODE,PUR_ITEM_VERSION from CEN_GOOD_EXEC where type=@type and EXECUTESIT_YEAR=@year and EXECUTESIT_PERIOD=@period";
            // The three filter values travel as parameters rather than as text in the SQL.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@type", type);
            collection.Add("@year", year);
            collection.Add("@period", period);
            return DataAccess.ExecuteDataset(sql, collection).Tables[0];
        }

        /// <summary>
        /// Runs a SELECT of all ColNames with pCondation placed verbatim after WHERE and
        /// pCollection bound as its parameters, so pCondation must name only placeholders present
        /// in pCollection. SelectOneByPrimary uses it for the keyed lookup.
        /// </summary>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Rejects an empty condition or an empty parameter collection, so this method never
            // selects the whole table. A null pCollection with a non-empty condition throws
            // NullReferenceException at the Count check instead.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0) { throw new Exception("CenGoodExecDal->SelectByCondation[0]->查询条件不能为空。"); }

            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];

            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "CenGoodExecDal", e.Message, sql));
                throw e;
            }
            // Returns the table unmapped; callers map rows themselves when they need models.
            return dt;
        }

        /// <summary>
        /// Looks up a row by ID through SelectByCondation and maps it; returns null when nothing
        /// matches and uses only the first row if several share the ID. A null or empty pId still
        /// passes the guard, since the collection holds one entry.
        /// </summary>
        public CenGoodExecModel SelectOneByPrimary(string pId)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@ID", pId);
            DataTable dt = SelectByCondation("ID=@ID", collection);
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }

        #endregion Select

        #region Insert

        /// <summary>
        /// Inserts one model as a new row and returns true when the database reports at least one
        /// affected row. Each string field holding an empty string is set to null on the passed
        /// model itself before binding, so the row gets NULL and the caller's object changes too;
        /// for example Remark "" is stored as NULL and then reads as null on the caller's model.
        /// BuyCount, BuyAmount, FixPointPur and CreateTime are bound as the model holds them.
        /// </summary>
        public bool Insert(CenGoodExecModel pCenGoodExec)
        {
            bool flag = false;
            string sql = string.Empty;
            // Placeholders in the same order and count as ColNames; adding or moving a column
            // needs the same change in both lists and a matching parameters.Add below.
            string columns = "@ID,@UNIT_NAME,@PUR_ITEM_NAME,@PUR_ITEM_MEASURE,@BUY_COUNT,@REMARK,@BUY_AMOUNT,@AGREE_SUPPLY,@FIX_POINT_PUR,@CREATE_TIME,@AGREE_ONLINE_BIND,@AGREE_OTHER,@CREATE_USER_ID,@CREATE_USER_NAME,@STATE,@PUR_UNIT_ID,@PUR_UNIT_NAME,@EXECUTESIT_YEAR,@EXECUTESIT_PERIOD,@TYPE,@PUR_ITEM_CODE,@PUR_ITEM_VERSION,@UNIT_CODE,@PUR_UNIT_CODE";
            string colans = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colans, columns);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colans, columns);
                }
                QueryParameterCollection parameters = new QueryParameterCollection();
                
                // ID gets the same empty-string step as the other text fields, so an empty Id is
                // bound as NULL.
                if(pCenGoodExec.Id != null && pCenGoodExec.Id.Length == 0){
                    pCenGoodExec.Id = null;
                }
                parameters.Add("@ID", pCenGoodExec.Id);
                
                if(pCenGoodExec.UnitName != null && pCenGoodExec.UnitName.Length == 0){
                    pCenGoodExec.UnitName = null;
                }
                parameters.Add("@UNIT_NAME", pCenGoodExec.UnitName);
                        
                if(pCenGoodExec.PurItemName != null && pCenGoodExec.PurItemName.Length == 0){
                    pCenGoodExec.PurItemName = null;
                }
                parameters.Add("@PUR_ITEM_NAME", pCenGoodExec.PurItemName);
                        
                if(pCenGoodExec.PurItemMeasure != null && pCenGoodExec.PurItemMeasure.Length == 0){
                    pCenGoodExec.PurItemMeasure = null;
                }
                parameters.Add("@PUR_ITEM_MEASURE", pCenGoodExec.PurItemMeasure);            

                parameters.Add("@BUY_COUNT", pCenGoodExec.BuyCount);
                
                if(pCenGoodExec.Remark != null && pCenGoodExec.Remark.Length == 0){
                    pCenGoodExec.Remark = null;
                }
                parameters.Add("@REMARK", pCenGoodExec.Remark);
 
                parameters.Add("@BUY_AMOUNT", pCenGoodExec.BuyAmount);
                
                if(pCenGoodExec.AgreeSupply != null && pCenGoodExec.AgreeSupply.Length == 0){
                    pCenGoodExec.AgreeSupply = null;
                }
                parameters.Add("@AGREE_SUPPLY", pCenGoodExec.AgreeSupply);
 
                parameters.Add("@FIX_POINT_PUR", pCenGoodExec.FixPointPur);

                parameters.Add("@CREATE_TIME", pCenGoodExec.CreateTime);
                
                if(pCenGoodExec.AgreeOnlineBind != null && pCenGoodExec.AgreeOnlineBind.Length == 0){
                    pCenGoodExec.AgreeOnlineBind = null;
                }
                parameters.Add("@AGREE_ONLINE_BIND", pCenGoodExec.AgreeOnlineBind);
                
                if(pCenGoodExec.AgreeOther != null && pCenGoodExec.AgreeOther.Length == 0){
                    pCenGoodExec.AgreeOther = null;
                }
                parameters.Add("@AGREE_OTHER", pCenGoodExec.AgreeOther);
                
                if(pCenGoodExec.CreateUserId != null && pCenGoodExec.CreateUserId.Length == 0){
                    pCenGoodExec.CreateUserId = null;
                }
                parameters.Add("@CREATE_USER_ID", pCenGoodExec.CreateUserId);
                        
                if(pCenGoodExec.CreateUserName != null && pCenGoodExec.CreateUserName.Length == 0){
                    pCenGoodExec.CreateUserName = null;
                }
                parameters.Add("@CREATE_USER_NAME", pCenGoodExec.CreateUserName);            
                if(pCenGoodExec.State != null && pCenGoodExec.State.Length == 0){
                    pCenGoodExec.State = null;
                }
                parameters.Add("@STATE", pCenGoodExec.State);
                
                if(pCenGoodExec.PurUnitId != null && pCenGoodExec.PurUnitId.Length == 0){
                    pCenGoodExec.PurUnitId = null;
                }
                parameters.Add("@PUR_UNIT_ID", pCenGoodExec.PurUnitId);
                
                if(pCenGoodExec.PurUnitName != null && pCenGoodExec.PurUnitName.Length == 0){
                    pCenGoodExec.PurUnitName = null;
                }
                parameters.Add("@PUR_UNIT_NAME", pCenGoodExec.PurUnitName);
                
                if(pCenGoodExec.ExecutesitYear != null && pCenGoodExec.ExecutesitYear.Length == 0){
                    pCenGoodExec.ExecutesitYear = null;
                }
                parameters.Add("@EXECUTESIT_YEAR", pCenGoodExec.ExecutesitYear);
                
                if(pCenGoodExec.ExecutesitPeriod != null && pCenGoodExec.ExecutesitPeriod.Length == 0){
                    pCenGoodExec.ExecutesitPeriod = null;
                }
                parameters.Add("@EXECUTESIT_PERIOD", pCenGoodExec.ExecutesitPeriod);
                
                if(pCenGoodExec.Type != null && pCenGoodExec.Type.Length == 0){
                    pCenGoodExec.Type = null;
                }
                parameters.Add("@TYPE", pCenGoodExec.Type);
                
                if(pCenGoodExec.PurItemCode != null && pCenGoodExec.PurItemCode.Length == 0){
                    pCenGoodExec.PurItemCode = null;
                }
                parameters.Add("@PUR_ITEM_CODE", pCenGoodExec.PurItemCode);
                
                if(pCenGoodExec.PurItemVersion != null && pCenGoodExec.PurItemVersion.Length == 0){
                    pCenGoodExec.PurItemVersion = null;
                }
                parameters.Add("@PUR_ITEM_VERSION", pCenGoodExec.PurItemVersion);
                
                if(pCenGoodExec.UnitCode != null && pCenGoodExec.UnitCode.Length == 0){
                    pCenGoodExec.UnitCode = null;
                }
                parameters.Add("@UNIT_CODE", pCenGoodExec.UnitCode);
                
                if(pCenGoodExec.PurUnitCode != null && pCenGoodExec.PurUnitCode.Length == 0){
                    pCenGoodExec.PurUnitCode = null;
                }
                parameters.Add("@PUR_UNIT_CODE", pCenGoodExec.PurUnitCode);

                // ExecuteNonQuery returns the affected-row count; anything above zero counts as
                // success.
                flag=DataAccess.ExecuteNonQuery(sql, parameters) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "CenGoodExecDal", e.Message, sql));
                throw e;
            }
            return flag;
        }

        /// <summary>
        /// Calls Insert for each model in turn. The return value is overwritten each time, so it is
        /// the result of the last Insert only, and an empty list returns true. An exception from
        /// any Insert stops the loop and propagates, and a null list throws at the foreach.
        /// </summary>
        public bool InsertList(List<CenGoodExecModel> list)
        {
            bool bean = true;
            foreach (CenGoodExecModel bo in list)
            {
                bean = Insert(bo);
            }
            return bean;
        }

        #endregion Insert

        #region Update

        /// <summary>
        /// Overwrites every column except ID in the rows whose ID equals the model's Id, and
        /// returns true when at least one row changed; an unknown ID returns false rather than
        /// throwing. Empty strings are set to null on the model as in Insert.
        /// </summary>
        public bool Update(CenGoodExecModel pCenGoodExec)
        {
            bool flag = false;
            string sql = string.Empty;
            // ID is left out of the SET list; it appears only in the WHERE condition below.
            string columns = "[UNIT_NAME]=@UNIT_NAME,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[PUR_ITEM_MEASURE]=@PUR_ITEM_MEASURE,[BUY_COUNT]=@BUY_COUNT,[REMARK]=@REMARK,[BUY_AMOUNT]=@BUY_AMOUNT,[AGREE_SUPPLY]=@AGREE_SUPPLY,[FIX_POINT_PUR]=@FIX_POINT_PUR,[CREATE_TIME]=@CREATE_TIME,[AGREE_ONLINE_BIND]=@AGREE_ONLINE_BIND,[AGREE_OTHER]=@AGREE_OTHER,[CREATE_USER_ID]=@CREATE_USER_ID,[CREATE_USER_NAME]=@CREATE_USER_NAME,[STATE]=@STATE,[PUR_UNIT_ID]=@PUR_UNIT_ID,[PUR_UNIT_NAME]=@PUR_UNIT_NAME,[EXECUTESIT_YEAR]=@EXECUTESIT_YEAR,[EXECUTESIT_PERIOD]=@EXECUTESIT_PERIOD,[TYPE]=@TYPE,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[PUR_ITEM_VERSION]=@PUR_ITEM_VERSION,[UNIT_CODE]=@UNIT_CODE,[PUR_UNIT_CODE]=@PUR_UNIT_CODE";
            string condition = "[ID]=@ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, columns, condition);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, columns, condition);
                }
                QueryParameterCollection parameters = new QueryParameterCollection();
                if(pCenGoodExec.UnitName != null && pCenGoodExec.UnitName.Length == 0){
                    pCenGoodExec.UnitName = null;
                }
                parameters.Add("@UNIT_NAME", pCenGoodExec.UnitName); 
                if(pCenGoodExec.PurItemName != null && pCenGoodExec.PurItemName.Length == 0){
                    pCenGoodExec.PurItemName = null;
                }
                parameters.Add("@PUR_ITEM_NAME", pCenGoodExec.PurItemName); 
                if(pCenGoodExec.PurItemMeasure != null && pCenGoodExec.PurItemMeasure.Length == 0){
                    pCenGoodExec.PurItemMeasure = null;
                }
                parameters.Add("@PUR_ITEM_MEASURE", pCenGoodExec.PurItemMeasure);            
                parameters.Add("@BUY_COUNT", pCenGoodExec.BuyCount);  
                if(pCenGoodExec.Remark != null && pCenGoodExec.Remark.Length == 0){
                    pCenGoodExec.Remark = null;
                }
                parameters.Add("@REMARK", pCenGoodExec.Remark);         
                parameters.Add("@BUY_AMOUNT", pCenGoodExec.BuyAmount);  
                if(pCenGoodExec.AgreeSupply != null && pCenGoodExec.AgreeSupply.Length == 0){
                    pCenGoodExec.AgreeSupply = null;
                }
                parameters.Add("@AGREE_SUPPLY", pCenGoodExec.AgreeSupply);         
                parameters.Add("@FIX_POINT_PUR", pCenGoodExec.FixPointPur);  
                parameters.Add("@CREATE_TIME", pCenGoodExec.CreateTime);         
                if(pCenGoodExec.AgreeOnlineBind != null && pCenGoodExec.AgreeOnlineBind.Length == 0){
                    pCenGoodExec.AgreeOnlineBind = null;
                }
                parameters.Add("@AGREE_ONLINE_BIND", pCenGoodExec.AgreeOnlineBind);  
                if(pCenGoodExec.AgreeOther != null && pCenGoodExec.AgreeOther.Length == 0){
                    pCenGoodExec.AgreeOther = null;
                }
                parameters.Add("@AGREE_OTHER", pCenGoodExec.AgreeOther);         
                if(pCenGoodExec.CreateUserId != null && pCenGoodExec.CreateUserId.Length == 0){
                    pCenGoodExec.CreateUserId = null;
                }
                parameters.Add("@CREATE_USER_ID", pCenGoodExec.CreateUserId);         
                if(pCenGoodExec.CreateUserName != null && pCenGoodExec.CreateUserName.Length == 0){
                    pCenGoodExec.CreateUserName = null;
                }
                parameters.Add("@CREATE_USER_NAME", pCenGoodExec.CreateUserName);         
                if(pCenGoodExec.State != null && pCenGoodExec.State.Length == 0){
                    pCenGoodExec.State = null;
                }
                parameters.Add("@STATE", pCenGoodExec.State);         
                if(pCenGoodExec.PurUnitId != null && pCenGoodExec.PurUnitId.Length == 0){
                    pCenGoodExec.PurUnitId = null;
                }
                parameters.Add("@PUR_UNIT_ID", pCenGoodExec.PurUnitId);         
                if(pCenGoodExec.PurUnitName != null && pCenGoodExec.PurUnitName.Length == 0){
                    pCenGoodExec.PurUnitName = null;
                }
                parameters.Add("@PUR_UNIT_NAME", pCenGoodExec.PurUnitName);         
                if(pCenGoodExec.ExecutesitYear != null && pCenGoodExec.ExecutesitYear.Length == 0){
                    pCenGoodExec.ExecutesitYear = null;
                }
                parameters.Add("@EXECUTESIT_YEAR", pCenGoodExec.ExecutesitYear);         
                if(pCenGoodExec.ExecutesitPeriod != null && pCenGoodExec.ExecutesitPeriod.Length == 0){
                    pCenGoodExec.ExecutesitPeriod = null;
                }
                parameters.Add("@EXECUTESIT_PERIOD", pCenGoodExec.ExecutesitPeriod);         
                if(pCenGoodExec.Type != null && pCenGoodExec.Type.Length == 0){
                    pCenGoodExec.Type = null;
                }
                parameters.Add("@TYPE", pCenGoodExec.Type);         
                if(pCenGoodExec.PurItemCode != null && pCenGoodExec.PurItemCode.Length == 0){
                    pCenGoodExec.PurItemCode = null;
                }
                parameters.Add("@PUR_ITEM_CODE", pCenGoodExec.PurItemCode);         
                if(pCenGoodExec.PurItemVersion != null && pCenGoodExec.PurItemVersion.Length == 0){
                    pCenGoodExec.PurItemVersion = null;
                }
                parameters.Add("@PUR_ITEM_VERSION", pCenGoodExec.PurItemVersion);         
                if(pCenGoodExec.UnitCode != null && pCenGoodExec.UnitCode.Length == 0){
                    pCenGoodExec.UnitCode = null;
                }
                parameters.Add("@UNIT_CODE", pCenGoodExec.UnitCode);         
                if(pCenGoodExec.PurUnitCode != null && pCenGoodExec.PurUnitCode.Length == 0){
                    pCenGoodExec.PurUnitCode = null;
                }
                parameters.Add("@PUR_UNIT_CODE", pCenGoodExec.PurUnitCode); 
                // Id skips the empty-string step used for the other fields, so an empty Id is
                // compared as it is against the ID column.
                parameters.Add("@ID", pCenGoodExec.Id);
                flag=DataAccess.ExecuteNonQuery(sql, parameters) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "CenGoodExecDal", e.Message, sql));
                throw e;
            }
            return flag;
        }

        #endregion Update

        #region Delete

        /// <summary>
        /// Deletes the rows matching pCondation, placed verbatim after WHERE with pCollection as
        /// its parameters, and returns true when any row was removed. Delete and DeleteOneByPrimary
        /// both go through this method.
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool flag = false;
            // Same guard as SelectByCondation: an empty condition or no parameters throws before
            // any SQL runs, so this method never issues an unfiltered delete of the whole table.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0) { throw new Exception("CenGoodExecDal->SelectByCondation[0]->删除条件不能为空。"); }
            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                flag =DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception e)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "CenGoodExecDal", e.Message, sql));
                throw e;
            }
            return flag;
        }

        /// <summary>
        /// Removes all rows for one type, year and period, the same set getCenGoodExecModel reads;
        /// returns false when there were none.
        /// </summary>
        public bool Delete(int type, int year, int period)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@type", type);
            collection.Add("@year", year);
            collection.Add("@period", period);
            return DeleteByCondation("type=@type and EXECUTESIT_YEAR=@year and EXECUTESIT_PERIOD=@period", collection);
        }

        /// <summary>
        /// Removes the rows with the given ID through DeleteByCondation; returns false when no row
        /// has that ID.
        /// </summary>
        public bool DeleteOneByPrimary(string pId)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@ID", pId);
            return DeleteByCondation("ID=@ID", collection);
        }


        #endregion Delete

        #endregion Operator

        /// <summary>
        /// Builds a model from one row, setting each property only when the row's table has that
        /// column and the value is not DBNull; anything else keeps the model's default. Because of
        /// the column check it works on full ColNames rows and on the twelve-column table from
        /// getCenGoodExecModel alike. Text values are trimmed, so padded values come back without
        /// surrounding spaces.
        /// </summary>
        public CenGoodExecModel DataRowToModel(DataRow dr)
        {
            CenGoodExecModel bean = new CenGoodExecModel();
			if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
                bean.Id= dr["ID"].ToString().Trim(); 
			if (dr.Table.Columns.Contains("UNIT_NAME") && dr["UNIT_NAME"] != null && !Convert.IsDBNull(dr["UNIT_NAME"]))
                bean.UnitName= dr["UNIT_NAME"].ToString().Trim(); 
			if (dr.Table.Columns.Contains("PUR_ITEM_NAME") && dr["PUR_ITEM_NAME"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NAME"]))
                bean.PurItemName= dr["PUR_ITEM_NAME"].ToString().Trim(); 
			if (dr.Table.Columns.Contains("PUR_ITEM_MEASURE") && dr["PUR_ITEM_MEASURE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_MEASURE"]))
                bean.PurItemMeasure= dr["PUR_ITEM_MEASURE"].ToString().Trim(); 
            // Numeric columns are read through their text form and double.TryParse; text that does
            // not parse leaves BuyCount at its default instead of throwing. For example a stored
            // 12.5 becomes "12.5" and then 12.5, while an empty trimmed string is skipped before
            // parsing.
            if (dr.Table.Columns.Contains("BUY_COUNT") && dr["BUY_COUNT"] != null && !Convert.IsDBNull(dr["BUY_COUNT"]))
            {
                string buy_count= dr["BUY_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(buy_count))
                {
                    double tempBuy_count;
                    if (double.TryParse(buy_count, out tempBuy_count))
                    {
                        bean.BuyCount = tempBuy_count;
                    }
                }
            } 
			if (dr.Table.Columns.Contains("REMARK") && dr["REMARK"] != null && !Convert.IsDBNull(dr["REMARK"]))
                bean.Remark= dr["REMARK"].ToString().Trim(); 
            // BUY_AMOUNT and FIX_POINT_PUR below take the same text-then-parse route as BUY_COUNT,
            // with the same fallback to the default.
            if (dr.Table.Columns.Contains("BUY_AMOUNT") && dr["BUY_AMOUNT"] != null && !Convert.IsDBNull(dr["BUY_AMOUNT"]))
            {
                string buy_amount= dr["BUY_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(buy_amount))
                {
                    double tempBuy_amount;
                    if (double.TryParse(buy_amount, out tempBuy_amount))
                    {
                        bean.BuyAmount = tempBuy_amount;
                    }
                }
            } 
			if (dr.Table.Columns.Contains("AGREE_SUPPLY") && dr["AGREE_SUPPLY"] != null && !Convert.IsDBNull(dr["AGREE_SUPPLY"]))
                bean.AgreeSupply= dr["AGREE_SUPPLY"].ToString().Trim(); 
            if (dr.Table.Columns.Contains("FIX_POINT_PUR") && dr["FIX_POINT_PUR"] != null && !Convert.IsDBNull(dr["FIX_POINT_PUR"]))
            {
                string fix_point_pur= dr["FIX_POINT_PUR"].ToString().Trim();
                if (!string.IsNullOrEmpty(fix_point_pur))
                {
                    double tempFix_point_pur;
                    if (double.TryParse(fix_point_pur, out tempFix_point_pur))
                    {
                        bean.FixPointPur = tempFix_point_pur;
                    }
                }
            } 
            // The date is turned into text and parsed back with DateTime.TryParse; a value that
            // fails to parse leaves CreateTime at its default.
            if (dr.Table.Columns.Contains("CREATE_TIME") && dr["CREATE_TIME"] != null && !Convert.IsDBNull(dr["CREATE_TIME"]))
            {
                string create_time= dr["CREATE_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(create_time))
                {
                    DateTime tempCreate_time;
                   if (DateTime.TryParse(create_time, out tempCreate_time))
                    {
                        bean.CreateTime = tempCreate_time;
                    }
                }
            } 
			if (dr.Table.Columns.Contains("AGREE_ONLINE_BIND") && dr["AGREE_ONLINE_BIND"] != null && !Convert.IsDBNull(dr["AGREE_ONLINE_BIND"]))
                bean.AgreeOnlineBind= dr["AGREE_ONLINE_BIND"].ToString().Trim(); 
			if (dr.Table.Columns.Contains("AGREE_OTHER") && dr["AGREE_OTHER"] != null && !Convert.IsDBNull(dr["AGREE_OTHER"]))
                bean.AgreeOther= dr["AGREE_OTHER"].ToString().Trim(); 
			if (dr.Table.Columns.Contains("CREATE_USER_ID") && dr["CREATE_USER_ID"] != null && !Convert.IsDBNull(dr["CREATE_USER_ID"]))
                bean.CreateUserId= dr["CREATE_USER_ID"].ToString().Trim(); 
			if (dr.Table.Columns.Contains("CREATE_USER_NAME") && dr["CREATE_USER_NAME"] != null && !Convert.IsDBNull(dr["CREATE_USER_NAME"]))
                bean.CreateUserName= dr["CREATE_USER_NAME"].ToString().Trim(); 
			if (dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
                bean.State= dr["STATE"].ToString().Trim(); 
			if (dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
                bean.PurUnitId= dr["PUR_UNIT_ID"].ToString().Trim(); 
			if (dr.Table.Columns.Contains("PUR_UNIT_NAME") && dr["PUR_UNIT_NAME"] != null && !Convert.IsDBNull(dr["PUR_UNIT_NAME"]))
                bean.PurUnitName= dr["PUR_UNIT_NAME"].ToString().Trim(); 
			// EXECUTESIT_YEAR and EXECUTESIT_PERIOD are kept as trimmed strings on the model,
			// while getCenGoodExecModel and Delete filter on them with int parameters.
			if (dr.Table.Columns.Contains("EXECUTESIT_YEAR") && dr["EXECUTESIT_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_YEAR"]))
                bean.ExecutesitYear= dr["EXECUTESIT_YEAR"].ToString().Trim(); 
			if (dr.Table.Columns.Contains("EXECUTESIT_PERIOD") && dr["EXECUTESIT_PERIOD"] != null && !Convert.IsDBNull(dr["EXECUTESIT_PERIOD"]))
                bean.ExecutesitPeriod= dr["EXECUTESIT_PERIOD"].ToString().Trim(); 
			if (dr.Table.Columns.Contains("TYPE") && dr["TYPE"] != null && !Convert.IsDBNull(dr["TYPE"]))
                bean.Type= dr["TYPE"].ToString().Trim(); 
			if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
                bean.PurItemCode= dr["PUR_ITEM_CODE"].ToString().Trim(); 
			if (dr.Table.Columns.Contains("PUR_ITEM_VERSION") && dr["PUR_ITEM_VERSION"] != null && !Convert.IsDBNull(dr["PUR_ITEM_VERSION"]))
                bean.PurItemVersion= dr["PUR_ITEM_VERSION"].ToString().Trim(); 
			if (dr.Table.Columns.Contains("UNIT_CODE") && dr["UNIT_CODE"] != null && !Convert.IsDBNull(dr["UNIT_CODE"]))
                bean.UnitCode= dr["UNIT_CODE"].ToString().Trim(); 
			if (dr.Table.Columns.Contains("PUR_UNIT_CODE") && dr["PUR_UNIT_CODE"] != null && !Convert.IsDBNull(dr["PUR_UNIT_CODE"]))
                bean.PurUnitCode= dr["PUR_UNIT_CODE"].ToString().Trim(); 
            // A new model is returned in every case, even when no column matched, so callers never
            // get null from this method.
            return bean;
        }
    }
}
