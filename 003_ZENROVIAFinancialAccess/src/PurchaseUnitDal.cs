/*
 * Reads and writes rows of the PURCHASE_UNIT table, turning each row into a PurchaseUnitModel
 * whose fields are all strings. Most queries go through SelectByCondation, which appends a
 * caller-supplied where clause to a select of the fixed column list and runs it with named
 * parameters; the single-row and list lookups build that clause plus a parameter collection and
 * then map rows with DataRowToModel. Insert and Update first rewrite empty strings on the passed
 * model to null, then bind one parameter per column, while deletes go through DeleteByCondation.
 * The core methods log failures with the SQL text and rethrow, and the write methods report
 * success as at least one affected row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// PurchaseUnitDal
    /// </summary>
    public class PurchaseUnitDal : DalBase
    {
        #region Variables
        /// <summary>
        /// Thirty-two bracket-quoted columns in a fixed order. Insert reuses this exact string as
        /// its column list, so its placeholder list must keep the same order and count. Any new
        /// column also needs entries in Update, EmptyFieldsToNull and DataRowToModel.
        /// </summary>
        private const string ColNames = "[PUR_UNIT_ID],[ORG_CODE],[UNIT_NAME],[ORG_GRADE],[TELEPHON_NO],[FAX_NO],[ORG_PATH],[PARENT_UNIT_ID],[ORG_PROP],[RELATION],[RELATION_GRADE],[REGION],[POSTCODE],[ADDRESS],[ORGSIGN],[ORG_TYPE],[PSRSON_NUM],[RESPONSIBLE_PERSON],[RESPONSIBLE_PERSON_TEL],[LINK_PERSON],[LINK_PERSON_TEL],[LINK_PERSON_PHONE],[LINK_PERSON_FAX],[LINK_PERSON_EMAIL],[COMM],[HOST_ORG],[BUG_RAL_TREE_CODE],[STATE],[IS_LEAF],[IS_SELF_ADD],[BUDGET_CODE],[IS_STU_OR_RES]";
        /// <summary>
        /// Table name used by the generated statements; SelectByIds writes its own table name
        /// inline and does not read this constant.
        /// </summary>
        private const string TableName = "PURCHASE_UNIT";
        #endregion

        #region Constructors
        /// <summary>
        /// Creates the access object without passing a data access instance to DalBase, so what
        /// DataAccess refers to is left to the base class.
        /// </summary>
        public PurchaseUnitDal()
        {
        }

        /// <summary>
        /// Hands the given data access object to the DalBase constructor, so statements issued by
        /// this instance run through it.
        /// </summary>
        public PurchaseUnitDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion
 

        #region SelectAll
        #region public List<PurchaseUnitModel> SelectAll()
        /// <summary>
        /// Loads every row with the full column list and maps each one to a model; an empty table
        /// gives an empty list, not null.
        /// </summary>
        public List<PurchaseUnitModel> SelectAll()
        {
            string vSql = string.Empty;
            DataTable vTable = null;
            try
            {
                // Both branches build the same statement, so the database type does not change the
                // SQL in this method; the same holds for the other methods that make this check.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    vSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    vSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned DataSet is read. vSql is assigned before
                // this call so the catch block can log the exact statement that failed.
                vTable = DataAccess.ExecuteDataset(vSql).Tables[0];
            }
            catch (Exception ex)
            {
                // Logs the class name, the method name, the error message and the SQL, then
                // rethrows so the caller still sees the failure; the mapping loop below does not
                // run in that case.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "PurchaseUnitDal", ex.Message, vSql));
                throw ex;
            }

            // The list is sized to the row count up front, and rows are mapped in whatever order
            // the database returned them, since no order by is applied.
            List<PurchaseUnitModel> vModelList = new List<PurchaseUnitModel>(vTable.Rows.Count);
            // DataRowToModel is called once per row, so a row whose columns are all DBNull still
            // yields a model, with every property left at its default.
            foreach (DataRow vRow in vTable.Rows)
            {
                vModelList.Add(DataRowToModel(vRow));
            }
            return vModelList;
        }
        #endregion

        #endregion

        #region SelectByCondation
        #region public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        /// <summary>
        /// 根据查询条件获取结果集
        /// </summary>
        /// <param name="pCondation">
        /// 查询条件语句
        /// </param>
        /// <param name="pCollection">
        /// 查询参数
        /// </param>
        /// <returns>
        /// DataTable
        /// </returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Refuses an empty condition or an empty parameter collection, so every caller must
            // supply at least one parameter; this is why GetAllPurchaseUnits binds a dummy @one.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("PurchaseUnitDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string vSql = string.Empty;
            DataTable vTable = null;
            
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // pCondation is pasted after where as raw SQL text, so it may also carry
                    // trailing clauses such as order by, as several lookups below do; values reach
                    // the database only through pCollection.
                    vSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    vSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Runs the statement with the caller's parameters and returns the first table as
                // it is; unlike SelectAll, the rows are not converted to models here.
                vTable = DataAccess.ExecuteDataset(vSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurchaseUnitDal", ex.Message, vSql));
                throw ex;
            }
            
            return vTable;
        }
        #endregion
        #endregion

        #region SelectModelByCondation

        #region public PurchaseUnitModel SelectOneByPrimary(string pPurUnitId)
        /// <summary>
        /// 根据主键获取模型
        /// </summary>
        /// <param name="pPurUnitId">主键值</param>
        /// <returns></returns>
        public PurchaseUnitModel SelectOneByPrimary(string pPurUnitId)
        {
            // Builds a one-parameter lookup on the primary key and reuses SelectByCondation, so
            // its guard, logging and rethrow apply here too.
            QueryParameterCollection vCollection = new QueryParameterCollection();
            vCollection.Add("@PUR_UNIT_ID", pPurUnitId);
            DataTable vTable = SelectByCondation("PUR_UNIT_ID=@PUR_UNIT_ID", vCollection);
            // Takes the first row if any matched and returns null when none did.
            if (vTable != null && vTable.Rows.Count > 0)
            {
                return DataRowToModel(vTable.Rows[0]);
            }
            return null;
        }
        #endregion
        #endregion

        #region Insert

        #region public bool Insert(PurchaseUnitModel pPurchaseUnit)
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="pPurchaseUnit">
        /// 被添加的数据模型
        /// </param>
        /// <returns>
        /// 成功：true
        /// 失败：false
        /// </returns>
        public bool Insert(PurchaseUnitModel pPurchaseUnit)
        {
            // Stays false unless the statement reports at least one affected row.
            bool vFlag = false;
            string vSql = string.Empty;
            // Placeholders in the same order as ColNames, one per column; for example, the first
            // column PUR_UNIT_ID pairs with @PUR_UNIT_ID and the last, IS_STU_OR_RES, with
            // @IS_STU_OR_RES.
            const string vValuesName = "@PUR_UNIT_ID,@ORG_CODE,@UNIT_NAME,@ORG_GRADE,@TELEPHON_NO,@FAX_NO,@ORG_PATH,@PARENT_UNIT_ID,@ORG_PROP,@RELATION,@RELATION_GRADE,@REGION,@POSTCODE,@ADDRESS,@ORGSIGN,@ORG_TYPE,@PSRSON_NUM,@RESPONSIBLE_PERSON,@RESPONSIBLE_PERSON_TEL,@LINK_PERSON,@LINK_PERSON_TEL,@LINK_PERSON_PHONE,@LINK_PERSON_FAX,@LINK_PERSON_EMAIL,@COMM,@HOST_ORG,@BUG_RAL_TREE_CODE,@STATE,@IS_LEAF,@IS_SELF_ADD,@BUDGET_CODE,@IS_STU_OR_RES";
            const string vColsName = ColNames;
            
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // Produces insert into PURCHASE_UNIT(columns) values(placeholders), with both
                    // lists taken from the two constants above.
                    vSql = string.Format("insert into {0}({1}) values({2}) ", TableName, vColsName, vValuesName);
                }
                else
                {
                    vSql = string.Format("insert into {0}({1}) values({2}) ", TableName, vColsName, vValuesName);
                }

                // The key goes through EmptyToNull separately because EmptyFieldsToNull leaves it
                // alone, so an empty id is sent as null rather than as an empty string.
                pPurchaseUnit.PurUnitId = EmptyToNull(pPurchaseUnit.PurUnitId);
                // Mutates the caller's model: after Insert returns, any property that held an
                // empty string on entry is null.
                EmptyFieldsToNull(pPurchaseUnit);
                // The names bound here must match the placeholders in vValuesName one for one,
                // each taking its value from the matching model property.
                QueryParameterCollection vCollection = new QueryParameterCollection
                {
                    {"@PUR_UNIT_ID", pPurchaseUnit.PurUnitId}, 
                    {"@ORG_CODE", pPurchaseUnit.OrgCode}, 
                    {"@UNIT_NAME", pPurchaseUnit.UnitName}, 
                    {"@ORG_GRADE", pPurchaseUnit.OrgGrade}, 
                    {"@TELEPHON_NO", pPurchaseUnit.TelephonNo}, 
                    {"@FAX_NO", pPurchaseUnit.FaxNo}, 
                    {"@ORG_PATH", pPurchaseUnit.OrgPath}, 
                    {"@PARENT_UNIT_ID", pPurchaseUnit.ParentUnitId}, 
                    {"@ORG_PROP", pPurchaseUnit.OrgProp}, 
                    {"@RELATION", pPurchaseUnit.Relation}, 
                    {"@RELATION_GRADE", pPurchaseUnit.RelationGrade}, 
                    {"@REGION", pPurchaseUnit.Region}, 
                    {"@POSTCODE", pPurchaseUnit.Postcode}, 
                    {"@ADDRESS", pPurchaseUnit.Address}, 
                    {"@ORGSIGN", pPurchaseUnit.Orgsign}, 
                    {"@ORG_TYPE", pPurchaseUnit.OrgType}, 
                    {"@PSRSON_NUM", pPurchaseUnit.PsrsonNum}, 
                    {"@RESPONSIBLE_PERSON", pPurchaseUnit.ResponsiblePerson}, 
                    {"@RESPONSIBLE_PERSON_TEL", pPurchaseUnit.ResponsiblePersonTel}, 
                    {"@LINK_PERSON", pPurchaseUnit.LinkPerson}, 
                    {"@LINK_PERSON_TEL", pPurchaseUnit.LinkPersonTel}, 
                    {"@LINK_PERSON_PHONE", pPurchaseUnit.LinkPersonPhone}, 
                    {"@LINK_PERSON_FAX", pPurchaseUnit.LinkPersonFax}, 
                    {"@LINK_PERSON_EMAIL", pPurchaseUnit.LinkPersonEmail}, 
                    {"@COMM", pPurchaseUnit.Comm}, 
                    {"@HOST_ORG", pPurchaseUnit.HostOrg}, 
                    {"@BUG_RAL_TREE_CODE", pPurchaseUnit.BugRalTreeCode}, 
                    {"@STATE", pPurchaseUnit.State}, 
                    {"@IS_LEAF", pPurchaseUnit.IsLeaf}, 
                    {"@IS_SELF_ADD", pPurchaseUnit.IsSelfAdd}, 
                    {"@BUDGET_CODE", pPurchaseUnit.BudgetCode}, 
                    {"@IS_STU_OR_RES", pPurchaseUnit.IsStuOrRes}
                };
                // An affected-row count above zero becomes true; a database error skips this
                // assignment and goes to the catch block instead.
                vFlag = DataAccess.ExecuteNonQuery(vSql, vCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "PurchaseUnitDal", ex.Message, vSql));
                throw ex;
            }
            
            return vFlag;
        }
        #endregion

        #endregion

        #region Update

        #region public bool Update(PurchaseUnitModel pPurchaseUnit)
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="pPurchaseUnit">
        /// 被更新的数据模型
        /// </param>
        /// <returns>
        /// 成功:true
        /// 失败:false
        /// </returns>
        public bool Update(PurchaseUnitModel pPurchaseUnit)
        {
            bool vFlag = false;
            string vSql = string.Empty;
            // Sets every column except PUR_UNIT_ID, so Update never changes a row's key. All 31
            // other columns are overwritten, and fields that are null or empty on the model are
            // written as null.
            const string vUpdateValues = "[ORG_CODE]=@ORG_CODE,[UNIT_NAME]=@UNIT_NAME,[ORG_GRADE]=@ORG_GRADE,[TELEPHON_NO]=@TELEPHON_NO,[FAX_NO]=@FAX_NO,[ORG_PATH]=@ORG_PATH,[PARENT_UNIT_ID]=@PARENT_UNIT_ID,[ORG_PROP]=@ORG_PROP,[RELATION]=@RELATION,[RELATION_GRADE]=@RELATION_GRADE,[REGION]=@REGION,[POSTCODE]=@POSTCODE,[ADDRESS]=@ADDRESS,[ORGSIGN]=@ORGSIGN,[ORG_TYPE]=@ORG_TYPE,[PSRSON_NUM]=@PSRSON_NUM,[RESPONSIBLE_PERSON]=@RESPONSIBLE_PERSON,[RESPONSIBLE_PERSON_TEL]=@RESPONSIBLE_PERSON_TEL,[LINK_PERSON]=@LINK_PERSON,[LINK_PERSON_TEL]=@LINK_PERSON_TEL,[LINK_PERSON_PHONE]=@LINK_PERSON_PHONE,[LINK_PERSON_FAX]=@LINK_PERSON_FAX,[LINK_PERSON_EMAIL]=@LINK_PERSON_EMAIL,[COMM]=@COMM,[HOST_ORG]=@HOST_ORG,[BUG_RAL_TREE_CODE]=@BUG_RAL_TREE_CODE,[STATE]=@STATE,[IS_LEAF]=@IS_LEAF,[IS_SELF_ADD]=@IS_SELF_ADD,[BUDGET_CODE]=@BUDGET_CODE,[IS_STU_OR_RES]=@IS_STU_OR_RES";
            // Matches the row by primary key only. If no row has this id, the update affects
            // nothing and the method returns false without an error.
            const string vWhereString = "[PUR_UNIT_ID]=@PUR_UNIT_ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    vSql = string.Format("update {0} set {1} where {2}", TableName, vUpdateValues, vWhereString);
                }
                else
                {
                    vSql = string.Format("update {0} set {1} where {2}", TableName, vUpdateValues, vWhereString);
                }

                // Applies the same empty-to-null rewrite as Insert, again mutating the caller's
                // model. The key itself is not converted here, so an empty PurUnitId is bound as
                // an empty string.
                EmptyFieldsToNull(pPurchaseUnit);
                // The key parameter is added last, after the 31 set-list values, and is used only
                // by the where clause.
                QueryParameterCollection vCollection = new QueryParameterCollection
                {
                    {"@ORG_CODE", pPurchaseUnit.OrgCode}, 
                    {"@UNIT_NAME", pPurchaseUnit.UnitName}, 
                    {"@ORG_GRADE", pPurchaseUnit.OrgGrade}, 
                    {"@TELEPHON_NO", pPurchaseUnit.TelephonNo}, 
                    {"@FAX_NO", pPurchaseUnit.FaxNo}, 
                    {"@ORG_PATH", pPurchaseUnit.OrgPath}, 
                    {"@PARENT_UNIT_ID", pPurchaseUnit.ParentUnitId}, 
                    {"@ORG_PROP", pPurchaseUnit.OrgProp}, 
                    {"@RELATION", pPurchaseUnit.Relation}, 
                    {"@RELATION_GRADE", pPurchaseUnit.RelationGrade}, 
                    {"@REGION", pPurchaseUnit.Region}, 
                    {"@POSTCODE", pPurchaseUnit.Postcode}, 
                    {"@ADDRESS", pPurchaseUnit.Address}, 
                    {"@ORGSIGN", pPurchaseUnit.Orgsign}, 
                    {"@ORG_TYPE", pPurchaseUnit.OrgType}, 
                    {"@PSRSON_NUM", pPurchaseUnit.PsrsonNum}, 
                    {"@RESPONSIBLE_PERSON", pPurchaseUnit.ResponsiblePerson}, 
                    {"@RESPONSIBLE_PERSON_TEL", pPurchaseUnit.ResponsiblePersonTel}, 
                    {"@LINK_PERSON", pPurchaseUnit.LinkPerson}, 
                    {"@LINK_PERSON_TEL", pPurchaseUnit.LinkPersonTel}, 
                    {"@LINK_PERSON_PHONE", pPurchaseUnit.LinkPersonPhone}, 
                    {"@LINK_PERSON_FAX", pPurchaseUnit.LinkPersonFax}, 
                    {"@LINK_PERSON_EMAIL", pPurchaseUnit.LinkPersonEmail}, 
                    {"@COMM", pPurchaseUnit.Comm}, 
                    {"@HOST_ORG", pPurchaseUnit.HostOrg}, 
                    {"@BUG_RAL_TREE_CODE", pPurchaseUnit.BugRalTreeCode}, 
                    {"@STATE", pPurchaseUnit.State}, 
                    {"@IS_LEAF", pPurchaseUnit.IsLeaf}, 
                    {"@IS_SELF_ADD", pPurchaseUnit.IsSelfAdd}, 
                    {"@BUDGET_CODE", pPurchaseUnit.BudgetCode}, 
                    {"@IS_STU_OR_RES", pPurchaseUnit.IsStuOrRes}, 
                    {"@PUR_UNIT_ID", pPurchaseUnit.PurUnitId}
                };
                // True when at least one row was updated.
                vFlag = DataAccess.ExecuteNonQuery(vSql, vCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "PurchaseUnitDal", ex.Message, vSql));
                throw ex;
            }
            
            return vFlag;
        }
        #endregion

        #endregion

        #region 空字符串转换为空值

        /// <summary>
        /// 空字符串转换为null
        /// </summary>
        private static string EmptyToNull(string pValue)
        {
            // Only the exact empty string becomes null; whitespace such as " " is kept, and null
            // passes through unchanged.
            if (pValue != null && pValue.Length == 0)
            {
                return null;
            }
            return pValue;
        }

        /// <summary>
        /// 将模型中除主键外的空字符串字段置为null
        /// </summary>
        private static void EmptyFieldsToNull(PurchaseUnitModel pPurchaseUnit)
        {
            // Applied to every non-key string property in the same order as ColNames, and each
            // assignment writes back into the model the caller passed in.
            pPurchaseUnit.OrgCode = EmptyToNull(pPurchaseUnit.OrgCode);
            pPurchaseUnit.UnitName = EmptyToNull(pPurchaseUnit.UnitName);
            pPurchaseUnit.OrgGrade = EmptyToNull(pPurchaseUnit.OrgGrade);
            pPurchaseUnit.TelephonNo = EmptyToNull(pPurchaseUnit.TelephonNo);
            pPurchaseUnit.FaxNo = EmptyToNull(pPurchaseUnit.FaxNo);
            pPurchaseUnit.OrgPath = EmptyToNull(pPurchaseUnit.OrgPath);
            pPurchaseUnit.ParentUnitId = EmptyToNull(pPurchaseUnit.ParentUnitId);
            pPurchaseUnit.OrgProp = EmptyToNull(pPurchaseUnit.OrgProp);
            pPurchaseUnit.Relation = EmptyToNull(pPurchaseUnit.Relation);
            pPurchaseUnit.RelationGrade = EmptyToNull(pPurchaseUnit.RelationGrade);
            pPurchaseUnit.Region = EmptyToNull(pPurchaseUnit.Region);
            pPurchaseUnit.Postcode = EmptyToNull(pPurchaseUnit.Postcode);
            pPurchaseUnit.Address = EmptyToNull(pPurchaseUnit.Address);
            pPurchaseUnit.Orgsign = EmptyToNull(pPurchaseUnit.Orgsign);
            pPurchaseUnit.OrgType = EmptyToNull(pPurchaseUnit.OrgType);
            pPurchaseUnit.PsrsonNum = EmptyToNull(pPurchaseUnit.PsrsonNum);
            pPurchaseUnit.ResponsiblePerson = EmptyToNull(pPurchaseUnit.ResponsiblePerson);
            pPurchaseUnit.ResponsiblePersonTel = EmptyToNull(pPurchaseUnit.ResponsiblePersonTel);
            pPurchaseUnit.LinkPerson = EmptyToNull(pPurchaseUnit.LinkPerson);
            pPurchaseUnit.LinkPersonTel = EmptyToNull(pPurchaseUnit.LinkPersonTel);
            pPurchaseUnit.LinkPersonPhone = EmptyToNull(pPurchaseUnit.LinkPersonPhone);
            pPurchaseUnit.LinkPersonFax = EmptyToNull(pPurchaseUnit.LinkPersonFax);
            pPurchaseUnit.LinkPersonEmail = EmptyToNull(pPurchaseUnit.LinkPersonEmail);
            pPurchaseUnit.Comm = EmptyToNull(pPurchaseUnit.Comm);
            pPurchaseUnit.HostOrg = EmptyToNull(pPurchaseUnit.HostOrg);
            pPurchaseUnit.BugRalTreeCode = EmptyToNull(pPurchaseUnit.BugRalTreeCode);
            pPurchaseUnit.State = EmptyToNull(pPurchaseUnit.State);
            pPurchaseUnit.IsLeaf = EmptyToNull(pPurchaseUnit.IsLeaf);
            pPurchaseUnit.IsSelfAdd = EmptyToNull(pPurchaseUnit.IsSelfAdd);
            pPurchaseUnit.BudgetCode = EmptyToNull(pPurchaseUnit.BudgetCode);
            pPurchaseUnit.IsStuOrRes = EmptyToNull(pPurchaseUnit.IsStuOrRes);
        }

        #endregion

        #region Delete

        #region public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        /// <summary>
        /// 根据条件删除
        /// </summary>
        /// <param name="pCondation">
        /// 删除条件语句
        /// </param>
        /// <param name="pCollection">
        /// 条件对应的参数值
        /// </param>
        /// <returns>
        /// 成功：true
        /// 失败：false
        /// </returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool vFlag = false;
            // Same guard as SelectByCondation: an empty condition or a parameter collection with
            // no entries throws before any SQL is built or run.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("PurchaseUnitDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string vSql = string.Empty;
            
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // pCondation is inserted as raw SQL after where, while its values travel
                    // separately in pCollection.
                    vSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    vSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // Returns true when at least one row was deleted; a condition that matches nothing
                // yields false without an error.
                vFlag = DataAccess.ExecuteNonQuery(vSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurchaseUnitDal", ex.Message, vSql));
                throw ex;
            }
            
            return vFlag;
        }
        #endregion

        #region public bool DeleteOneByPrimary(string pPurUnitId)
        /// <summary>
        /// 根据主键删除
        /// </summary>
        /// <param name="pPurUnitId">
        /// 主键值
        /// </param>
        /// <returns>
        /// 成功：true
        /// 失败:false
        /// </returns>
        public bool DeleteOneByPrimary(string pPurUnitId)
        {
            // Key-based delete built on DeleteByCondation, so the guard, logging and rethrow there
            // also apply. The result is false if no row has this id.
            QueryParameterCollection vCollection = new QueryParameterCollection();
            vCollection.Add("@PUR_UNIT_ID", pPurUnitId);
            return DeleteByCondation("PUR_UNIT_ID=@PUR_UNIT_ID", vCollection);
        }
        #endregion
        #endregion

        #region 查询结果集到模型的转换

        #region public PurchaseUnitModel DataRowToModel(DataRow dr)
        /// <summary>
        /// 将结果集转化为模型
        /// </summary>
        /// <param name="dr">
        /// 查询结果集
        /// </param>
        /// <returns>
        /// 模型
        /// </returns>
        public PurchaseUnitModel DataRowToModel(DataRow dr)
        {
            // Starts from a fresh model, so any property whose column is missing from the row's
            // table or holds DBNull keeps the model's default value.
            PurchaseUnitModel pModel = new PurchaseUnitModel();

            // Each column is checked for presence first, so rows from queries that return fewer
            // columns can still be mapped without a missing-column error.
            if (dr.Table.Columns.Contains("PUR_UNIT_ID") 
                && dr["PUR_UNIT_ID"] != null 
                && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
            {
                // Values are converted with ToString and trimmed, so padded text like " A01  "
                // becomes "A01", while a value made only of spaces becomes "" rather than null.
                pModel.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("ORG_CODE") 
                && dr["ORG_CODE"] != null 
                && !Convert.IsDBNull(dr["ORG_CODE"]))
            {
                pModel.OrgCode = dr["ORG_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("UNIT_NAME") 
                && dr["UNIT_NAME"] != null 
                && !Convert.IsDBNull(dr["UNIT_NAME"]))
            {
                pModel.UnitName = dr["UNIT_NAME"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("ORG_GRADE") 
                && dr["ORG_GRADE"] != null 
                && !Convert.IsDBNull(dr["ORG_GRADE"]))
            {
                pModel.OrgGrade = dr["ORG_GRADE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("TELEPHON_NO") 
                && dr["TELEPHON_NO"] != null 
                && !Convert.IsDBNull(dr["TELEPHON_NO"]))
            {
                pModel.TelephonNo = dr["TELEPHON_NO"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("FAX_NO") 
                && dr["FAX_NO"] != null 
                && !Convert.IsDBNull(dr["FAX_NO"]))
            {
                pModel.FaxNo = dr["FAX_NO"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("ORG_PATH") 
                && dr["ORG_PATH"] != null 
                && !Convert.IsDBNull(dr["ORG_PATH"]))
            {
                pModel.OrgPath = dr["ORG_PATH"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PARENT_UNIT_ID") 
                && dr["PARENT_UNIT_ID"] != null 
                && !Convert.IsDBNull(dr["PARENT_UNIT_ID"]))
            {
                pModel.ParentUnitId = dr["PARENT_UNIT_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("ORG_PROP") 
                && dr["ORG_PROP"] != null 
                && !Convert.IsDBNull(dr["ORG_PROP"]))
            {
                pModel.OrgProp = dr["ORG_PROP"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("RELATION") 
                && dr["RELATION"] != null 
                && !Convert.IsDBNull(dr["RELATION"]))
            {
                pModel.Relation = dr["RELATION"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("RELATION_GRADE") 
                && dr["RELATION_GRADE"] != null 
                && !Convert.IsDBNull(dr["RELATION_GRADE"]))
            {
                pModel.RelationGrade = dr["RELATION_GRADE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("REGION") 
                && dr["REGION"] != null 
                && !Convert.IsDBNull(dr["REGION"]))
            {
                pModel.Region = dr["REGION"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("POSTCODE") 
                && dr["POSTCODE"] != null 
                && !Convert.IsDBNull(dr["POSTCODE"]))
            {
                pModel.Postcode = dr["POSTCODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("ADDRESS") 
                && dr["ADDRESS"] != null 
                && !Convert.IsDBNull(dr["ADDRESS"]))
            {
                pModel.Address = dr["ADDRESS"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("ORGSIGN") 
                && dr["ORGSIGN"] != null 
                && !Convert.IsDBNull(dr["ORGSIGN"]))
            {
                pModel.Orgsign = dr["ORGSIGN"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("ORG_TYPE") 
                && dr["ORG_TYPE"] != null 
                && !Convert.IsDBNull(dr["ORG_TYPE"]))
            {
                pModel.OrgType = dr["ORG_TYPE"].ToString().Trim();
            }

            // Read as text like every other field, so whatever type the provider returns for this
            // column reaches the model through ToString.
            if (dr.Table.Columns.Contains("PSRSON_NUM") 
                && dr["PSRSON_NUM"] != null 
                && !Convert.IsDBNull(dr["PSRSON_NUM"]))
            {
                pModel.PsrsonNum = dr["PSRSON_NUM"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("RESPONSIBLE_PERSON") 
                && dr["RESPONSIBLE_PERSON"] != null 
                && !Convert.IsDBNull(dr["RESPONSIBLE_PERSON"]))
            {
                pModel.ResponsiblePerson = dr["RESPONSIBLE_PERSON"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("RESPONSIBLE_PERSON_TEL") 
                && dr["RESPONSIBLE_PERSON_TEL"] != null 
                && !Convert.IsDBNull(dr["RESPONSIBLE_PERSON_TEL"]))
            {
                pModel.ResponsiblePersonTel = dr["RESPONSIBLE_PERSON_TEL"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("LINK_PERSON") 
                && dr["LINK_PERSON"] != null 
                && !Convert.IsDBNull(dr["LINK_PERSON"]))
            {
                pModel.LinkPerson = dr["LINK_PERSON"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("LINK_PERSON_TEL") 
                && dr["LINK_PERSON_TEL"] != null 
                && !Convert.IsDBNull(dr["LINK_PERSON_TEL"]))
            {
                pModel.LinkPersonTel = dr["LINK_PERSON_TEL"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("LINK_PERSON_PHONE") 
                && dr["LINK_PERSON_PHONE"] != null 
                && !Convert.IsDBNull(dr["LINK_PERSON_PHONE"]))
            {
                pModel.LinkPersonPhone = dr["LINK_PERSON_PHONE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("LINK_PERSON_FAX") 
                && dr["LINK_PERSON_FAX"] != null 
                && !Convert.IsDBNull(dr["LINK_PERSON_FAX"]))
            {
                pModel.LinkPersonFax = dr["LINK_PERSON_FAX"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("LINK_PERSON_EMAIL") 
                && dr["LINK_PERSON_EMAIL"] != null 
                && !Convert.IsDBNull(dr["LINK_PERSON_EMAIL"]))
            {
                pModel.LinkPersonEmail = dr["LINK_PERSON_EMAIL"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("COMM") 
                && dr["COMM"] != null 
                && !Convert.IsDBNull(dr["COMM"]))
            {
                pModel.Comm = dr["COMM"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("HOST_ORG") 
                && dr["HOST_ORG"] != null 
                && !Convert.IsDBNull(dr["HOST_ORG"]))
            {
                pModel.HostOrg = dr["HOST_ORG"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("BUG_RAL_TREE_CODE") 
                && dr["BUG_RAL_TREE_CODE"] != null 
                && !Convert.IsDBNull(dr["BUG_RAL_TREE_CODE"]))
            {
                pModel.BugRalTreeCode = dr["BUG_RAL_TREE_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("STATE") 
                && dr["STATE"] != null 
                && !Convert.IsDBNull(dr["STATE"]))
            {
                pModel.State = dr["STATE"].ToString().Trim();
            }

            // Flag columns such as this one are also read as trimmed text, with no conversion to
            // bool.
            if (dr.Table.Columns.Contains("IS_LEAF") 
                && dr["IS_LEAF"] != null 
                && !Convert.IsDBNull(dr["IS_LEAF"]))
            {
                pModel.IsLeaf = dr["IS_LEAF"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("IS_SELF_ADD") 
                && dr["IS_SELF_ADD"] != null 
                && !Convert.IsDBNull(dr["IS_SELF_ADD"]))
            {
                pModel.IsSelfAdd = dr["IS_SELF_ADD"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("BUDGET_CODE") 
                && dr["BUDGET_CODE"] != null 
                && !Convert.IsDBNull(dr["BUDGET_CODE"]))
            {
                pModel.BudgetCode = dr["BUDGET_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("IS_STU_OR_RES") 
                && dr["IS_STU_OR_RES"] != null 
                && !Convert.IsDBNull(dr["IS_STU_OR_RES"]))
            {
                pModel.IsStuOrRes = dr["IS_STU_OR_RES"].ToString().Trim();
            }

            // Returns a model even when no column matched, so the result is never null.
            return pModel;
        }
        #endregion

        #endregion

        #region 单个实体条件查询
        /// <summary>
        /// 根据机构代码查询
        /// </summary>
        public PurchaseUnitModel SelectOneByOrgCode(string pOrgCode)
        {
            // Returns only the first matching row. With no order by, which row comes first when
            // several share the code is up to the database, and null means no match.
            QueryParameterCollection vCollection = new QueryParameterCollection();
            vCollection.Add(new QueryParameter("@org_code", pOrgCode));
            DataTable vTable = SelectByCondation("org_code=@org_code", vCollection);
            if (vTable != null && vTable.Rows.Count > 0)
            {
                return DataRowToModel(vTable.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 根据机构代码查询
        /// </summary>
        public PurchaseUnitModel SelectOneByOrgCode(string pOrgCode,string grade)
        {
            // Narrows the code lookup by org_grade as well; a row is returned only when both
            // values match, and null is returned when none does.
            QueryParameterCollection vCollection = new QueryParameterCollection();
            vCollection.Add(new QueryParameter("@org_code", pOrgCode));
            vCollection.Add(new QueryParameter("@org_grade", grade));
            DataTable vTable = SelectByCondation("org_code=@org_code and org_grade=@org_grade", vCollection);
            if (vTable != null && vTable.Rows.Count > 0)
            {
                return DataRowToModel(vTable.Rows[0]);
            }
            return null;
        }
      
        /// <summary>
        /// 根据主键集合查询
        /// </summary>
        public DataTable SelectByIds(List<String> list)
        {
            // Builds one parameter per id instead of joining the ids into the SQL; for example,
            // the list ["a","b","c"] gives "@ID0,@ID1,@ID2", bound to "a", "b" and "c".
            string idStr = "";
            QueryParameterCollection vCollection = new QueryParameterCollection();
            int vIndex = 0;
            foreach (string str in list)
            {
                // The post-increment uses the current index and then advances it, so names start
                // at @ID0 and rise by one per id.
                string vParamName = "@ID" + vIndex++;
                vCollection.Add(vParamName, str);
                if (idStr.Equals(""))  idStr += vParamName;
                else  idStr = idStr + "," + vParamName;
            }

            // Uses select *, so the returned table carries whatever columns the table has, not
            // just ColNames. This call bypasses SelectByCondation, so its guard and error logging
            // do not apply here.
            string sql = "select * from Purchase_unit where PUR_UNIT_ID in (" + idStr + ")";
            DataTable vTable = DataAccess.ExecuteDataset(sql, vCollection).Tables[0];
            return vTable;
        }

        /// <summary>
        /// 根据机构代码查询
        /// </summary>
        public List<PurchaseUnitModel> SelectByOrgCode(string pOrgCode)
        {
            // Returns every row with this code as models, but null rather than an empty list when
            // nothing matches, so callers must check for null.
            List<PurchaseUnitModel> vUnits = new List<PurchaseUnitModel>();
            QueryParameterCollection vCollection = new QueryParameterCollection();
            vCollection.Add(new QueryParameter("@org_code", pOrgCode));
            DataTable vTable = SelectByCondation("org_code=@org_code", vCollection);
            if (vTable != null && vTable.Rows.Count > 0)
            {
                foreach (DataRow row in vTable.Rows)
                {
                    vUnits.Add(DataRowToModel(row));
                }
                return vUnits;
            }
            return null;
        }


        /// <summary>
        /// 根据机构名查询
        /// </summary>
        public PurchaseUnitModel SelectOneByUnitName(string pUnitName)
        {
            QueryParameterCollection vCollection = new QueryParameterCollection();
            vCollection.Add(new QueryParameter("@unit_name", pUnitName));
            // Exact match on UNIT_NAME, first row only; null when no unit has this name.
            DataTable vTable = SelectByCondation("UNIT_NAME=@unit_name", vCollection);
            if (vTable != null && vTable.Rows.Count > 0)
            {
                return DataRowToModel(vTable.Rows[0]);
            }
            return null;
        }


        /// <summary>
        /// 获取所有的从采单位
        /// </summary>
        /// <returns></returns>
        public List<PurchaseUnitModel> GetAllPurchaseUnits()
        {
            List<PurchaseUnitModel> vUnits = new List<PurchaseUnitModel>();
            QueryParameterCollection vCollection = new QueryParameterCollection();
            // SelectByCondation rejects an empty parameter collection, so a dummy @one = 1 with
            // the always-true condition 1=@one is bound to fetch every row through it.
            vCollection.Add(new QueryParameter("@one", 1));
            // order by is appended after the where condition so the list comes back sorted by
            // PUR_UNIT_ID. When there are no rows, the empty list is returned, not null.
            DataTable vTable = SelectByCondation(" 1=@one order by PUR_UNIT_ID ", vCollection);
            if (vTable != null && vTable.Rows.Count > 0)
            {
                foreach (DataRow row in vTable.Rows)
                {
                    vUnits.Add(DataRowToModel(row));
                }
            }
            return vUnits;
        }

        /// <summary>
        /// Returns the units whose BUG_RAL_TREE_CODE starts with parentCode, ordered by
        /// PUR_UNIT_ID, or an empty list when none match.
        /// </summary>
        public List<PurchaseUnitModel> GetMyPurchaseUnits(string parentCode)
        {
            List<PurchaseUnitModel> vUnits = new List<PurchaseUnitModel>();
            QueryParameterCollection vCollection = new QueryParameterCollection();
            // The % suffix makes this a prefix match: "0101" becomes "0101%", which matches "0101"
            // itself and codes such as "010105". A null parentCode becomes just "%" under C#
            // concatenation, and any % or _ inside parentCode also acts as a LIKE wildcard.
            vCollection.Add(new QueryParameter("@BUG_RAL_TREE_CODE", parentCode + "%"));
            DataTable vTable = SelectByCondation(" BUG_RAL_TREE_CODE like @BUG_RAL_TREE_CODE order by PUR_UNIT_ID ", vCollection);
            if (vTable != null && vTable.Rows.Count > 0)
            {
                foreach (DataRow row in vTable.Rows)
                {
                    vUnits.Add(DataRowToModel(row));
                }
            }
            return vUnits;
        }


        /// <summary>
        /// 根据是否可用状态获取信息
        /// </summary>
        /// <returns></returns>
        public List<PurchaseUnitModel> SelectAllByState(string pState)
        {
            // Exact match on STATE, sorted by PUR_UNIT_ID; an empty list, not null, is returned
            // when no row has this state.
            List<PurchaseUnitModel> vUnits = new List<PurchaseUnitModel>();
            QueryParameterCollection vCollection = new QueryParameterCollection();
            vCollection.Add(new QueryParameter("@STATE", pState));
            DataTable vTable = SelectByCondation(" STATE = @STATE order by PUR_UNIT_ID ", vCollection);
            if (vTable != null && vTable.Rows.Count > 0)
            {
                foreach (DataRow row in vTable.Rows)
                {
                    vUnits.Add(DataRowToModel(row));
                }
            }
            return vUnits;
        }
        #endregion
        
    }
}
