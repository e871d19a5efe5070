/*
 * Reads and writes rows of the MY_BACKLOG table as MyBacklogModel objects. SQL text is built from
 * a fixed column list, and values are passed in a QueryParameterCollection to the DataAccess
 * member inherited from DalBase. SelectAll and SelectOneByPrimary turn each row into a model
 * through DataRowToModel, while SelectByCondation hands back the raw DataTable. The primary-key
 * helpers wrap the condition-based select and delete with a single @BACKLOG_ID parameter. Insert
 * and Update change empty string fields to null on the caller's model before binding them.
 * Database failures inside the try blocks are logged through Log.Error and then rethrown.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access {
    public class MyBacklogDal : DalBase {
        /// <summary>
        /// Shared column list for the select and insert statements. Insert's VALUES placeholder
        /// string must keep the same column order, because each placeholder is matched to the
        /// column in the same position.
        /// </summary>
        private const string ColNames = "[BACKLOG_ID],[BACKLOG_CONTEXT],[BACKLOG_URL],[BACKLOG_DATE],[BACKLOG_PERSON],[BACKLOG_ORG_ID],[BACKLOG_ROLE_ID],[BACKLOG_INDEX],[BACKLOG_TYPE],[DATA_SIGN]";
        private const string TableName = "MY_BACKLOG";

        public MyBacklogDal() {

        }

        /// <summary>
        /// Hands pDataaccess to the DalBase constructor; every query below runs through the
        /// inherited DataAccess member.
        /// </summary>
        public MyBacklogDal(IDataAccess pDataaccess)
            : base(pDataaccess) {

        }
        
        /// <summary>
        /// Reads every row with no filter and converts each one through DataRowToModel. An empty
        /// table gives an empty list, not null, and a failed query is rethrown rather than
        /// returning null.
        /// </summary>
        public List<MyBacklogModel> SelectAll() {
            string sql = string.Empty;
            System.Data.DataTable table = null;
            try {
                // Both branches build the same statement, so the result does not depend on
                // PersistenceProperty.DatabaseType.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);

                }
                // Only the first table of the returned DataSet is used.
                table = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex) {
                Log.Error(string.Format("{0}->SelectAll:\nSQL:{1}", "MyBacklogDal", ex.Message, sql));
                throw ex;
            }
            List<MyBacklogModel> list = new List<MyBacklogModel>(table.Rows.Count);
            foreach (System.Data.DataRow dr in table.Rows) {
                list.Add(this.DataRowToModel(dr));
            }
            return list;
        }

        /// <summary>
        /// Returns the raw DataTable rather than models, so callers convert rows themselves, as
        /// SelectOneByPrimary does. pCondation is placed after WHERE exactly as given, and its
        /// @-named placeholders are filled from pCollection.
        /// </summary>
        public System.Data.DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection) {
            // A condition and at least one parameter are both required, so this method never reads
            // the whole table. pCollection itself must not be null, because Count is read here.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0) {
                throw new Exception("MyBacklogDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            System.Data.DataTable table = null;
            try {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                table = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex) {

                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "MyBacklogDal", ex.Message, sql));
                throw ex;
            }
            return table;
        }
         
         /// <summary>
         /// A null or empty pBacklogId still passes the guard in SelectByCondation, because the
         /// guard counts parameters, not their values. No match gives null. If several rows match,
         /// only the first is converted.
         /// </summary>
         public MyBacklogModel SelectOneByPrimary(string pBacklogId) {
        QueryParameterCollection parameters=new QueryParameterCollection();
                        parameters.Add("@BACKLOG_ID",pBacklogId);
            System.Data.DataTable table = SelectByCondation("BACKLOG_ID=@BACKLOG_ID", parameters);
            if (table != null && table.Rows.Count > 0) {
                return DataRowToModel(table.Rows[0]);
            }
            return null;
        }
        
        /// <summary>
        /// Writes all ten columns including BACKLOG_ID, whose value comes from the model rather
        /// than being generated here. Returns true when at least one row was affected.
        /// </summary>
        public bool Insert(MyBacklogModel pMyBacklog) {
            bool isSucc = false;
            string sql = string.Empty;
            // Placeholder order mirrors ColNames column by column. Adding a column means extending
            // both strings and adding a matching parameters.Add below.
            string param = "@BACKLOG_ID,@BACKLOG_CONTEXT,@BACKLOG_URL,@BACKLOG_DATE,@BACKLOG_PERSON,@BACKLOG_ORG_ID,@BACKLOG_ROLE_ID,@BACKLOG_INDEX,@BACKLOG_TYPE,@DATA_SIGN";
            string columns = ColNames;
            try {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, columns, param);
                }
                else {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, columns, param);

                }
                QueryParameterCollection parameters=new QueryParameterCollection();
                // Every string field gets the same treatment: an empty string becomes null both in
                // the bound parameter and on pMyBacklog itself. For example, BacklogUrl = "" is
                // stored as NULL, and the caller sees BacklogUrl == null afterwards.
                // Whitespace-only strings are kept unchanged because only Length == 0 is tested.
                if(pMyBacklog.BacklogId != null && pMyBacklog.BacklogId.Length == 0){
                pMyBacklog.BacklogId = null;
                }
                parameters.Add("@BACKLOG_ID",pMyBacklog.BacklogId);
                if(pMyBacklog.BacklogContext != null && pMyBacklog.BacklogContext.Length == 0){
                pMyBacklog.BacklogContext = null;
                }
                parameters.Add("@BACKLOG_CONTEXT",pMyBacklog.BacklogContext);
                if(pMyBacklog.BacklogUrl != null && pMyBacklog.BacklogUrl.Length == 0){
                pMyBacklog.BacklogUrl = null;
                }
                parameters.Add("@BACKLOG_URL",pMyBacklog.BacklogUrl);
                if(pMyBacklog.BacklogDate != null && pMyBacklog.BacklogDate.Length == 0){
                pMyBacklog.BacklogDate = null;
                }
                parameters.Add("@BACKLOG_DATE",pMyBacklog.BacklogDate);
                if(pMyBacklog.BacklogPerson != null && pMyBacklog.BacklogPerson.Length == 0){
                pMyBacklog.BacklogPerson = null;
                }
                parameters.Add("@BACKLOG_PERSON",pMyBacklog.BacklogPerson);
                if(pMyBacklog.BacklogOrgId != null && pMyBacklog.BacklogOrgId.Length == 0){
                pMyBacklog.BacklogOrgId = null;
                }
                parameters.Add("@BACKLOG_ORG_ID",pMyBacklog.BacklogOrgId);
                if(pMyBacklog.BacklogRoleId != null && pMyBacklog.BacklogRoleId.Length == 0){
                pMyBacklog.BacklogRoleId = null;
                }
                parameters.Add("@BACKLOG_ROLE_ID",pMyBacklog.BacklogRoleId);
                if(pMyBacklog.BacklogIndex != null && pMyBacklog.BacklogIndex.Length == 0){
                pMyBacklog.BacklogIndex = null;
                }
                parameters.Add("@BACKLOG_INDEX",pMyBacklog.BacklogIndex);
                if(pMyBacklog.BacklogType != null && pMyBacklog.BacklogType.Length == 0){
                pMyBacklog.BacklogType = null;
                }
                parameters.Add("@BACKLOG_TYPE",pMyBacklog.BacklogType);
                if(pMyBacklog.DataSign != null && pMyBacklog.DataSign.Length == 0){
                pMyBacklog.DataSign = null;
                }
                parameters.Add("@DATA_SIGN",pMyBacklog.DataSign);
                // The affected-row count becomes the bool result; zero rows gives false without an
                // exception.
                isSucc = DataAccess.ExecuteNonQuery(sql, parameters) > 0;
            }
            catch (Exception ex) {

                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "MyBacklogDal", ex.Message, sql));
                throw ex;
            }
            return isSucc;
        }

        /// <summary>
        /// Overwrites all nine non-key columns of the row whose BACKLOG_ID matches; BACKLOG_ID
        /// itself is only used to find that row.
        /// </summary>
        public bool Update(MyBacklogModel pMyBacklog) {
            bool isSucc = false;
            string sql = string.Empty;
            string set = "[BACKLOG_CONTEXT]=@BACKLOG_CONTEXT,[BACKLOG_URL]=@BACKLOG_URL,[BACKLOG_DATE]=@BACKLOG_DATE,[BACKLOG_PERSON]=@BACKLOG_PERSON,[BACKLOG_ORG_ID]=@BACKLOG_ORG_ID,[BACKLOG_ROLE_ID]=@BACKLOG_ROLE_ID,[BACKLOG_INDEX]=@BACKLOG_INDEX,[BACKLOG_TYPE]=@BACKLOG_TYPE,[DATA_SIGN]=@DATA_SIGN";
            string where = "[BACKLOG_ID]=@BACKLOG_ID";
            try {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) {
                    sql = string.Format("update {0} set {1} where {2}", TableName, set, where);
                }
                else {
                    sql = string.Format("update {0} set {1} where {2}", TableName, set, where);

                }
                // Same empty-to-null step as Insert, which also changes the caller's pMyBacklog.
                QueryParameterCollection parameters=new QueryParameterCollection();
                if(pMyBacklog.BacklogContext != null && pMyBacklog.BacklogContext.Length == 0){
                pMyBacklog.BacklogContext = null;
                }
                parameters.Add("@BACKLOG_CONTEXT",pMyBacklog.BacklogContext);
                if(pMyBacklog.BacklogUrl != null && pMyBacklog.BacklogUrl.Length == 0){
                pMyBacklog.BacklogUrl = null;
                }
                parameters.Add("@BACKLOG_URL",pMyBacklog.BacklogUrl);
                if(pMyBacklog.BacklogDate != null && pMyBacklog.BacklogDate.Length == 0){
                pMyBacklog.BacklogDate = null;
                }
                parameters.Add("@BACKLOG_DATE",pMyBacklog.BacklogDate);
                if(pMyBacklog.BacklogPerson != null && pMyBacklog.BacklogPerson.Length == 0){
                pMyBacklog.BacklogPerson = null;
                }
                parameters.Add("@BACKLOG_PERSON",pMyBacklog.BacklogPerson);
                if(pMyBacklog.BacklogOrgId != null && pMyBacklog.BacklogOrgId.Length == 0){
                pMyBacklog.BacklogOrgId = null;
                }
                parameters.Add("@BACKLOG_ORG_ID",pMyBacklog.BacklogOrgId);
                if(pMyBacklog.BacklogRoleId != null && pMyBacklog.BacklogRoleId.Length == 0){
                pMyBacklog.BacklogRoleId = null;
                }
                parameters.Add("@BACKLOG_ROLE_ID",pMyBacklog.BacklogRoleId);
                if(pMyBacklog.BacklogIndex != null && pMyBacklog.BacklogIndex.Length == 0){
                pMyBacklog.BacklogIndex = null;
                }
                parameters.Add("@BACKLOG_INDEX",pMyBacklog.BacklogIndex);
                if(pMyBacklog.BacklogType != null && pMyBacklog.BacklogType.Length == 0){
                pMyBacklog.BacklogType = null;
                }
                parameters.Add("@BACKLOG_TYPE",pMyBacklog.BacklogType);
                if(pMyBacklog.DataSign != null && pMyBacklog.DataSign.Length == 0){
                pMyBacklog.DataSign = null;
                }
                parameters.Add("@DATA_SIGN",pMyBacklog.DataSign);
                // The key is bound without the empty-to-null step. An empty BacklogId therefore
                // only matches a row whose key is an empty string, and a null one matches nothing.
                parameters.Add("@BACKLOG_ID",pMyBacklog.BacklogId);
                // A key that no longer exists gives false rather than an exception.
                isSucc = DataAccess.ExecuteNonQuery(sql, parameters) > 0;
            }
            catch (Exception ex) {

                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "MyBacklogDal", ex.Message, sql));
                throw ex;
            }
            return isSucc;
        }
        
        /// <summary>
        /// Applies the same guard as SelectByCondation, so a delete always needs a condition and at
        /// least one parameter. Returns true when one or more rows were removed.
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection) {
            bool isSucc = false;
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0) {
                throw new Exception("MyBacklogDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer) {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);

                }
                isSucc = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex) {

                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "MyBacklogDal", ex.Message, sql));
                throw ex;
            }
            return isSucc;
        }
         /// <summary>
         /// Deletes by BACKLOG_ID through DeleteByCondation and returns false when no row had that
         /// key.
         /// </summary>
         public bool DeleteOneByPrimary(string pBacklogId)
         {
        QueryParameterCollection parameters=new QueryParameterCollection();
                        parameters.Add("@BACKLOG_ID",pBacklogId);
            return DeleteByCondation("BACKLOG_ID=@BACKLOG_ID",parameters);
        }
        

        /// <summary>
        /// Copies a field only when the row's table has that column and the value is not DBNull. A
        /// narrower select or a NULL column leaves the property at its default. Copied values are
        /// converted with ToString and trimmed, so a stored 'A1  ' becomes 'A1'.
        /// </summary>
        public MyBacklogModel DataRowToModel(System.Data.DataRow dr) {
            MyBacklogModel pMyBacklog=new MyBacklogModel();
            if (dr.Table.Columns.Contains("BACKLOG_ID") && dr["BACKLOG_ID"] != null && !Convert.IsDBNull(dr["BACKLOG_ID"])) {
                pMyBacklog.BacklogId = dr["BACKLOG_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BACKLOG_CONTEXT") && dr["BACKLOG_CONTEXT"] != null && !Convert.IsDBNull(dr["BACKLOG_CONTEXT"])) {
                pMyBacklog.BacklogContext = dr["BACKLOG_CONTEXT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BACKLOG_URL") && dr["BACKLOG_URL"] != null && !Convert.IsDBNull(dr["BACKLOG_URL"])) {
                pMyBacklog.BacklogUrl = dr["BACKLOG_URL"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BACKLOG_DATE") && dr["BACKLOG_DATE"] != null && !Convert.IsDBNull(dr["BACKLOG_DATE"])) {
                pMyBacklog.BacklogDate = dr["BACKLOG_DATE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BACKLOG_PERSON") && dr["BACKLOG_PERSON"] != null && !Convert.IsDBNull(dr["BACKLOG_PERSON"])) {
                pMyBacklog.BacklogPerson = dr["BACKLOG_PERSON"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BACKLOG_ORG_ID") && dr["BACKLOG_ORG_ID"] != null && !Convert.IsDBNull(dr["BACKLOG_ORG_ID"])) {
                pMyBacklog.BacklogOrgId = dr["BACKLOG_ORG_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BACKLOG_ROLE_ID") && dr["BACKLOG_ROLE_ID"] != null && !Convert.IsDBNull(dr["BACKLOG_ROLE_ID"])) {
                pMyBacklog.BacklogRoleId = dr["BACKLOG_ROLE_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BACKLOG_INDEX") && dr["BACKLOG_INDEX"] != null && !Convert.IsDBNull(dr["BACKLOG_INDEX"])) {
                pMyBacklog.BacklogIndex = dr["BACKLOG_INDEX"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BACKLOG_TYPE") && dr["BACKLOG_TYPE"] != null && !Convert.IsDBNull(dr["BACKLOG_TYPE"])) {
                pMyBacklog.BacklogType = dr["BACKLOG_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("DATA_SIGN") && dr["DATA_SIGN"] != null && !Convert.IsDBNull(dr["DATA_SIGN"])) {
                pMyBacklog.DataSign = dr["DATA_SIGN"].ToString().Trim();
            }

            return pMyBacklog;
        }
    }
}
