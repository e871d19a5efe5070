/*
 * Reads and writes rows of the APPROVAL_FILE table through the DataAccess object inherited from
 * DalBase, and maps each row to an ApprovalFileModel. Selects and deletes go through
 * SelectByCondation and DeleteByCondation, which take a caller-written WHERE fragment plus
 * parameters and refuse to run without both; the helpers for the primary key and for APPLY_MAIN_ID
 * only build that fragment and its parameter. Insert and Update replace empty strings on the model
 * with null before binding. DataRowToModel converts any result row by copying only the columns
 * that row actually has, so it also handles the joined query by unit tree code. Most methods log
 * the exception message with the SQL text and then rethrow.
 */
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Data access for approval-file records; all SQL runs through DataAccess from DalBase, and
    /// failures are written with Log.
    /// </summary>
    public class ApprovalFileDal : DalBase
    {
        /// <summary>
        /// 表字段Const字符串
        /// </summary>
        private const string ColNames = "[ID],[APPLY_MAIN_ID],[SIGNATURE],[APP_FILE_DOC_NO],[APP_FILE_NAME],[APP_FILE_STATE],[APP_ISSUED_DATE],[APP_ISSUED_PERSION],[APP_SIGN_DATE],[APP_SIGN_PERSION],[APP_PATH_WORD],[APP_PATH_PDF],[COMPILE_PERSON],[COMPILE_TIME]";

        /// <summary>
        ///  表名
        /// </summary>
        private const string TableName = "APPROVAL_FILE";

        /// <summary>
        /// Uses whatever data access DalBase sets up by default.
        /// </summary>
        public ApprovalFileDal()
            : base()
        { }

        /// <summary>
        /// Hands the supplied data access object to DalBase, and every statement in the methods
        /// below runs through it.
        /// </summary>
        public ApprovalFileDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { }

        /// <summary>
        /// 按集合获取审批文件实体。
        /// </summary>
        /// <returns>成功返回集合。</returns>
        public List<ApprovalFileModel> SelectAll()
        {
            // Declared outside the try so the catch block can log the exact SQL text that failed.
            string sqlString = string.Empty;
            DataTable datatable = null;
            try
            {
                //判断数据库类型，设置数据库操作 SQL
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                { sqlString = string.Format("select {0} from {1}", ColNames, TableName); }
                else
                { sqlString = string.Format("select {0} from {1}", ColNames, TableName); }
                // Either database type produces the same select text here. Only the first table of
                // the returned DataSet is read; a table with no rows yields an empty list.
                datatable = this.DataAccess.ExecuteDataset(sqlString).Tables[0];
            }
            catch (Exception ex)
            {
                // The log line holds the declaring class name, the exception message and the SQL;
                // the exception is then rethrown, so callers still see the failure.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", MethodBase.GetCurrentMethod().DeclaringType.Name, ex.Message, sqlString));
                throw ex;
            }

            // The capacity is preset to the row count, so the list never has to grow while it is
            // filled.
            List<ApprovalFileModel> modelList = new List<ApprovalFileModel>(datatable.Rows.Count);
            foreach (DataRow dr in datatable.Rows)
            {
                // Each row goes through the shared DataRowToModel mapping, the same one used by
                // SelectOneByPrimary and SelectModelsByUnitTreeCode.
                modelList.Add(this.DataRowToModel(dr));
            }
            return modelList;
        }

        /// <summary>
        /// 按条件获取审批文件实体。
        /// </summary>
        /// <param name="pCondation">查询条件，可以带参数。</param>
        /// <param name="pCollection">参数集合，参数名老为@+字段名。</param>
        /// <returns>成功返回集合。</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Both a condition and at least one parameter are required, so even a fixed condition
            // such as "1=1" with an empty collection is rejected. A null collection fails here
            // with a NullReferenceException before any SQL is built.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ApprovalFileDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string sqlString = string.Empty;
            DataTable dt = null;
            try
            {
                //判断数据库类型，设置数据库操作 SQL
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                { sqlString = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation); }
                else
                { sqlString = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation); }
                // The condition is spliced into the text exactly as given, while the values bind
                // through pCollection, so every parameter named in the condition has to be present
                // in the collection.
                dt = this.DataAccess.ExecuteDataset(sqlString, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", MethodBase.GetCurrentMethod().DeclaringType.Name, ex.Message, sqlString));
                throw ex;
            }
            // Returns the raw DataTable rather than models; callers that need models map the rows
            // with DataRowToModel.
            return dt;
        }

        /// <summary>
        /// 按主键获取审批文件实体。
        /// </summary>
        /// <param name="pId">判断字段。</param>
        /// <returns>成功返回实体，失败返回null。</returns>
        public ApprovalFileModel SelectOneByPrimary(string pId)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            // A single @ID parameter is enough to satisfy the non-empty guard in
            // SelectByCondation.
            pCollection.Add("@ID", pId);

            DataTable dt = SelectByCondation("ID=@ID", pCollection);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first row is mapped: any further rows with the same ID are ignored, and
                // no matching row returns null.
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 插入审批文件。
        /// </summary>
        /// <param name="pApprovalFile">审批文件实体。</param>
        /// <returns>成功返回True，失败返回false。</returns>
        public bool Insert(ApprovalFileModel pApprovalFile)
        {
            bool ret = false;
            string sqlString = string.Empty;
            //需要插入数据库的字段Const字符串
            string columnsValues = "@ID,@APPLY_MAIN_ID,@SIGNATURE,@APP_FILE_DOC_NO,@APP_FILE_NAME,@APP_FILE_STATE,@APP_ISSUED_DATE,@APP_ISSUED_PERSION,@APP_SIGN_DATE,@APP_SIGN_PERSION,@APP_PATH_WORD,@APP_PATH_PDF,@COMPILE_PERSON,@COMPILE_TIME";
            // The column list and the placeholder list are in the same order, which is how each
            // value pairs with its column in the insert.
            String fieldNames = ColNames;

            try
            {
                //判断数据库类型，设置数据库操作 SQL
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                { sqlString = string.Format("insert into {0}({1}) values({2}) ", TableName, fieldNames, columnsValues); }
                else
                { sqlString = string.Format("insert into {0}({1}) values({2}) ", TableName, fieldNames, columnsValues); }

                // Parameters are added in the same order as the placeholders; providers that bind
                // by position rather than by name depend on this, so keep the column list, the
                // placeholder list and these Add calls aligned.
                QueryParameterCollection pCollection = new QueryParameterCollection();

                // Each empty string is set to null on the caller's own model, so an empty text
                // field is bound as null rather than as "", and the caller's object keeps the null
                // afterwards. For example, an AppFileName of "" is sent as null.
                if (pApprovalFile.Id != null && pApprovalFile.Id.Length == 0)
                    pApprovalFile.Id = null;
                pCollection.Add("@ID", pApprovalFile.Id);
                if (pApprovalFile.ApplyMainId != null && pApprovalFile.ApplyMainId.Length == 0)
                    pApprovalFile.ApplyMainId = null;
                pCollection.Add("@APPLY_MAIN_ID", pApprovalFile.ApplyMainId);
                if (pApprovalFile.Signature != null && pApprovalFile.Signature.Length == 0)
                    pApprovalFile.Signature = null;
                pCollection.Add("@SIGNATURE", pApprovalFile.Signature);
                if (pApprovalFile.AppFileDocNo != null && pApprovalFile.AppFileDocNo.Length == 0)
                    pApprovalFile.AppFileDocNo = null;
                pCollection.Add("@APP_FILE_DOC_NO", pApprovalFile.AppFileDocNo);
                if (pApprovalFile.AppFileName != null && pApprovalFile.AppFileName.Length == 0)
                    pApprovalFile.AppFileName = null;
                pCollection.Add("@APP_FILE_NAME", pApprovalFile.AppFileName);
                if (pApprovalFile.AppFileState != null && pApprovalFile.AppFileState.Length == 0)
                    pApprovalFile.AppFileState = null;
                pCollection.Add("@APP_FILE_STATE", pApprovalFile.AppFileState);
                // Date fields are bound as they are, with no empty-to-null step.
                pCollection.Add("@APP_ISSUED_DATE", pApprovalFile.AppIssuedDate);
                if (pApprovalFile.AppIssuedPersion != null && pApprovalFile.AppIssuedPersion.Length == 0)
                    pApprovalFile.AppIssuedPersion = null;
                pCollection.Add("@APP_ISSUED_PERSION", pApprovalFile.AppIssuedPersion);
                pCollection.Add("@APP_SIGN_DATE", pApprovalFile.AppSignDate);
                if (pApprovalFile.AppSignPersion != null && pApprovalFile.AppSignPersion.Length == 0)
                    pApprovalFile.AppSignPersion = null;
                pCollection.Add("@APP_SIGN_PERSION", pApprovalFile.AppSignPersion);
                if (pApprovalFile.AppPathWord != null && pApprovalFile.AppPathWord.Length == 0)
                    pApprovalFile.AppPathWord = null;
                pCollection.Add("@APP_PATH_WORD", pApprovalFile.AppPathWord);
                if (pApprovalFile.AppPathPdf != null && pApprovalFile.AppPathPdf.Length == 0)
                    pApprovalFile.AppPathPdf = null;
                pCollection.Add("@APP_PATH_PDF", pApprovalFile.AppPathPdf);
                if (pApprovalFile.CompilePerson != null && pApprovalFile.CompilePerson.Length == 0)
                    pApprovalFile.CompilePerson = null;
                pCollection.Add("@COMPILE_PERSON", pApprovalFile.CompilePerson);
                pCollection.Add("@COMPILE_TIME", pApprovalFile.CompileTime);

                // True when at least one row was inserted. A database error does not give false;
                // it is logged and rethrown.
                ret = (this.DataAccess.ExecuteNonQuery(sqlString, pCollection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", MethodBase.GetCurrentMethod().DeclaringType.Name, ex.Message, sqlString));
                throw ex;
            }
            return ret;
        }

        /// <summary>
        /// 修改审批文件。
        /// </summary>
        /// <param name="pApprovalFile">审批文件实体。</param>
        /// <returns>成功返回True，失败返回false。</returns>
        public bool Update(ApprovalFileModel pApprovalFile)
        {
            bool ret = false;
            string sqlString = string.Empty;
            //需要更新的数据项
            String modifyColumns = "[APPLY_MAIN_ID]=@APPLY_MAIN_ID,[SIGNATURE]=@SIGNATURE,[APP_FILE_DOC_NO]=@APP_FILE_DOC_NO,[APP_FILE_NAME]=@APP_FILE_NAME,[APP_FILE_STATE]=@APP_FILE_STATE,[APP_ISSUED_DATE]=@APP_ISSUED_DATE,[APP_ISSUED_PERSION]=@APP_ISSUED_PERSION,[APP_SIGN_DATE]=@APP_SIGN_DATE,[APP_SIGN_PERSION]=@APP_SIGN_PERSION,[APP_PATH_WORD]=@APP_PATH_WORD,[APP_PATH_PDF]=@APP_PATH_PDF,[COMPILE_PERSON]=@COMPILE_PERSON,[COMPILE_TIME]=@COMPILE_TIME";
            //更新条件
            String findCondation = "[ID]=@ID";

            // ID is not in the SET list, so an update never changes a row's key; the key only
            // picks the row through the WHERE clause.
            try
            {
                //判断数据库类型，设置数据库操作 SQL
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                { sqlString = string.Format("update {0} set {1} where {2}", TableName, modifyColumns, findCondation); }
                else
                { sqlString = string.Format("update {0} set {1} where {2}", TableName, modifyColumns, findCondation); }


                // The caller's model gets the same empty-to-null rewriting as in Insert.
                QueryParameterCollection pCollection = new QueryParameterCollection();
                if (pApprovalFile.ApplyMainId != null && pApprovalFile.ApplyMainId.Length == 0)
                    pApprovalFile.ApplyMainId = null;
                pCollection.Add("@APPLY_MAIN_ID", pApprovalFile.ApplyMainId);
                if (pApprovalFile.Signature != null && pApprovalFile.Signature.Length == 0)
                    pApprovalFile.Signature = null;
                pCollection.Add("@SIGNATURE", pApprovalFile.Signature);
                if (pApprovalFile.AppFileDocNo != null && pApprovalFile.AppFileDocNo.Length == 0)
                    pApprovalFile.AppFileDocNo = null;
                pCollection.Add("@APP_FILE_DOC_NO", pApprovalFile.AppFileDocNo);
                if (pApprovalFile.AppFileName != null && pApprovalFile.AppFileName.Length == 0)
                    pApprovalFile.AppFileName = null;
                pCollection.Add("@APP_FILE_NAME", pApprovalFile.AppFileName);
                if (pApprovalFile.AppFileState != null && pApprovalFile.AppFileState.Length == 0)
                    pApprovalFile.AppFileState = null;
                pCollection.Add("@APP_FILE_STATE", pApprovalFile.AppFileState);
                pCollection.Add("@APP_ISSUED_DATE", pApprovalFile.AppIssuedDate);
                if (pApprovalFile.AppIssuedPersion != null && pApprovalFile.AppIssuedPersion.Length == 0)
                    pApprovalFile.AppIssuedPersion = null;
                pCollection.Add("@APP_ISSUED_PERSION", pApprovalFile.AppIssuedPersion);
                pCollection.Add("@APP_SIGN_DATE", pApprovalFile.AppSignDate);
                if (pApprovalFile.AppSignPersion != null && pApprovalFile.AppSignPersion.Length == 0)
                    pApprovalFile.AppSignPersion = null;
                pCollection.Add("@APP_SIGN_PERSION", pApprovalFile.AppSignPersion);
                if (pApprovalFile.AppPathWord != null && pApprovalFile.AppPathWord.Length == 0)
                    pApprovalFile.AppPathWord = null;
                pCollection.Add("@APP_PATH_WORD", pApprovalFile.AppPathWord);
                if (pApprovalFile.AppPathPdf != null && pApprovalFile.AppPathPdf.Length == 0)
                    pApprovalFile.AppPathPdf = null;
                pCollection.Add("@APP_PATH_PDF", pApprovalFile.AppPathPdf);
                if (pApprovalFile.CompilePerson != null && pApprovalFile.CompilePerson.Length == 0)
                    pApprovalFile.CompilePerson = null;
                pCollection.Add("@COMPILE_PERSON", pApprovalFile.CompilePerson);
                pCollection.Add("@COMPILE_TIME", pApprovalFile.CompileTime);

                // @ID is added last because its placeholder comes last in the statement, after all
                // the SET placeholders; moving it would misalign binding by position.
                pCollection.Add("@ID", pApprovalFile.Id);

                // False when no row has this ID, because zero rows are affected.
                ret = (this.DataAccess.ExecuteNonQuery(sqlString, pCollection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", MethodBase.GetCurrentMethod().DeclaringType.Name, ex.Message, sqlString));
                throw ex;
            }
            return ret;
        }

        /// <summary>
        /// 按条件删除审批文件。
        /// </summary>
        /// <param name="pCondation">查询条件，可以带参数。</param>
        /// <param name="pCollection">参数集合，参数名老为@+字段名。</param>
        /// <returns>成功返回True，失败返回false。</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool ret = false;
            // Refusing an empty condition or an empty parameter list means this method never
            // issues a delete without a WHERE clause; passing "" throws before any SQL runs.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ApprovalFileDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string sqlString = string.Empty;
            try
            {
                //判断数据库类型，设置数据库操作 SQL
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                { sqlString = string.Format("delete from {0} where {1}", TableName, pCondation); }
                else
                { sqlString = string.Format("delete from {0} where {1}", TableName, pCondation); }

                // True when one or more rows were removed; a condition that matches nothing
                // returns false.
                ret = (this.DataAccess.ExecuteNonQuery(sqlString, pCollection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", MethodBase.GetCurrentMethod().DeclaringType.Name, ex.Message, sqlString));
                throw ex;
            }
            return ret;
        }

        /// <summary>
        /// 按主键删除审批文件。
        /// </summary>
        /// <param name="pId">判断字段。</param>
        /// <returns>成功返回True，失败返回false。</returns>
        public bool DeleteOneByPrimary(string pId)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@ID", pId);

            // Goes through the shared guard with a single @ID parameter; an ID that does not exist
            // returns false.
            return DeleteByCondation("ID=@ID", pCollection);
        }

        /// <summary>
        /// DataRow对象 转换为 Model对象。
        /// </summary>
        /// <param name="dr">一行数据。</param>
        /// <returns>Model对象。</returns>
        public ApprovalFileModel DataRowToModel(DataRow dr)
        {
            // Fields whose column is missing or holds DBNull keep the model's default values, so
            // rows from narrower selects or joined selects still convert without errors.
            ApprovalFileModel model = new ApprovalFileModel();
            //表字段值转Model字段值。
            if (dr.Table.Columns.Contains("ID"))
            {
                if (dr["ID"] != null && dr["ID"] != DBNull.Value)
                {
                    // Text values are trimmed, so leading and trailing spaces never reach the
                    // model.
                    model.Id = dr["ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("APPLY_MAIN_ID"))
            {
                if (dr["APPLY_MAIN_ID"] != null && dr["APPLY_MAIN_ID"] != DBNull.Value)
                {
                    model.ApplyMainId = dr["APPLY_MAIN_ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("SIGNATURE"))
            {
                if (dr["SIGNATURE"] != null && dr["SIGNATURE"] != DBNull.Value)
                {
                    model.Signature = dr["SIGNATURE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("APP_FILE_DOC_NO"))
            {
                if (dr["APP_FILE_DOC_NO"] != null && dr["APP_FILE_DOC_NO"] != DBNull.Value)
                {
                    model.AppFileDocNo = dr["APP_FILE_DOC_NO"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("APP_FILE_NAME"))
            {
                if (dr["APP_FILE_NAME"] != null && dr["APP_FILE_NAME"] != DBNull.Value)
                {
                    model.AppFileName = dr["APP_FILE_NAME"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("APP_FILE_STATE"))
            {
                if (dr["APP_FILE_STATE"] != null && dr["APP_FILE_STATE"] != DBNull.Value)
                {
                    model.AppFileState = dr["APP_FILE_STATE"].ToString().Trim();
                }
            }
            // Scratch variables shared by the three date columns below.
            string tmp;
            DateTime tmpDate;
            if (dr.Table.Columns.Contains("APP_ISSUED_DATE"))
            {
                if (dr["APP_ISSUED_DATE"] != null && dr["APP_ISSUED_DATE"] != DBNull.Value)
                {
                    // Dates pass through text: the stored value is printed with ToString and read
                    // back with DateTime.TryParse, both using the current culture. An empty string
                    // or a value that does not parse leaves the property unset instead of
                    // throwing.
                    tmp = dr["APP_ISSUED_DATE"].ToString().Trim();
                    if (!string.IsNullOrEmpty(tmp))
                    {
                        if (DateTime.TryParse(tmp, out tmpDate))
                        {
                            model.AppIssuedDate = new DateTime?(tmpDate);
                        }
                    }
                }
            }
            if (dr.Table.Columns.Contains("APP_ISSUED_PERSION"))
            {
                if (dr["APP_ISSUED_PERSION"] != null && dr["APP_ISSUED_PERSION"] != DBNull.Value)
                {
                    model.AppIssuedPersion = dr["APP_ISSUED_PERSION"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("APP_SIGN_DATE"))
            {
                if (dr["APP_SIGN_DATE"] != null && dr["APP_SIGN_DATE"] != DBNull.Value)
                {
                    tmp = dr["APP_SIGN_DATE"].ToString().Trim();
                    if (!string.IsNullOrEmpty(tmp))
                    {
                        if (DateTime.TryParse(tmp, out tmpDate))
                        {
                            model.AppSignDate = new DateTime?(tmpDate);
                        }
                    }
                }
            }
            if (dr.Table.Columns.Contains("APP_SIGN_PERSION"))
            {
                if (dr["APP_SIGN_PERSION"] != null && dr["APP_SIGN_PERSION"] != DBNull.Value)
                {
                    model.AppSignPersion = dr["APP_SIGN_PERSION"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("APP_PATH_WORD"))
            {
                if (dr["APP_PATH_WORD"] != null && dr["APP_PATH_WORD"] != DBNull.Value)
                {
                    model.AppPathWord = dr["APP_PATH_WORD"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("APP_PATH_PDF"))
            {
                if (dr["APP_PATH_PDF"] != null && dr["APP_PATH_PDF"] != DBNull.Value)
                {
                    model.AppPathPdf = dr["APP_PATH_PDF"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("COMPILE_PERSON"))
            {
                if (dr["COMPILE_PERSON"] != null && dr["COMPILE_PERSON"] != DBNull.Value)
                {
                    model.CompilePerson = dr["COMPILE_PERSON"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("COMPILE_TIME"))
            {
                if (dr["COMPILE_TIME"] != null && dr["COMPILE_TIME"] != DBNull.Value)
                {
                    // COMPILE_TIME follows the same text round trip as the other two date columns.
                    tmp = dr["COMPILE_TIME"].ToString().Trim();
                    if (!string.IsNullOrEmpty(tmp))
                    {
                        if (DateTime.TryParse(tmp, out tmpDate))
                        {
                            model.CompileTime = new DateTime?(tmpDate);
                        }
                    }
                }
            }
            return model;
        }
        #region

        /// <summary>
        /// 通过部门的编码查询出审批文件实体Model的列表集合。
        /// </summary>
        /// <param name="unitTreeCode">部门的编号。</param>
        /// <param name="allSubUnits">是否包含子部门。</param>
        /// <param name="purPlanType">采购计划类型。</param>
        /// <returns></returns>
        public List<ApprovalFileModel> SelectModelsByUnitTreeCode(string unitTreeCode
            , bool allSubUnits, PurPlanTypeEnum purPlanType)
        {
            // An empty code is rejected because it would turn the LIKE pattern into "%" and match
            // every unit.
            if (string.IsNullOrEmpty(unitTreeCode))
            {
                throw new ArgumentNullException("unitTreeCode 不能为空。");
            }

            // FROM opens three parentheses, the layout Access needs to chain several joins; the
            // first join closes one of them, and each plan-type branch closes the other two.
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("SELECT AF.*");
            builder.AppendFormat("FROM ((({0} AF INNER JOIN PURPLAN_APP_FILE PPAF", TableName);
            builder.AppendLine(" ON AF.APP_FILE_CODE=PPAF.APP_FILE_CODE)");

            if (purPlanType == PurPlanTypeEnum.原始采购计划)
            {
                // For 原始采购计划, PURPLAN_APP_FILE.PURCHASE_PLAN_ID is matched directly against
                // PURCHASE_PLAN, and the plan then leads to its PURCHASE_UNIT.
                builder.AppendLine("LEFT OUTER JOIN PURCHASE_PLAN PP ON PPAF.PURCHASE_PLAN_ID=PP.PURCHASE_PLAN_ID)");
                builder.AppendLine("LEFT OUTER JOIN PURCHASE_UNIT PU ON PP.PUR_UNIT_ID=PU.PUR_UNIT_ID)");
            }
            else if (purPlanType == PurPlanTypeEnum.追加采购计划)
            {
                // For 追加采购计划, the linked ID is first matched as AS_PURCHASE_PLAN_ID in
                // ADD_SUB_PUR_PLAN, whose PURCHASE_PLAN_ID then leads to the plan and its unit;
                // this branch closes its parentheses after the first two left joins.
                builder.AppendLine("LEFT OUTER JOIN ADD_SUB_PUR_PLAN ASPP ON PPAF.PURCHASE_PLAN_ID=ASPP.AS_PURCHASE_PLAN_ID)");
                builder.AppendLine("LEFT OUTER JOIN PURCHASE_PLAN PP ON ASPP.PURCHASE_PLAN_ID=PP.PURCHASE_PLAN_ID)");
                builder.AppendLine("LEFT OUTER JOIN PURCHASE_UNIT PU ON PP.PUR_UNIT_ID=PU.PUR_UNIT_ID");
            }

            // Although the unit is left-joined, this filter drops rows with no unit, since a null
            // BUG_RAL_TREE_CODE never matches LIKE.
            builder.Append("WHERE PU.BUG_RAL_TREE_CODE LIKE @UnitTreeCode");

            QueryParameterCollection pCollection = new QueryParameterCollection();
            // Prefix match: a unitTreeCode of "01" gives the pattern "01%", which matches "01"
            // itself and any longer code starting with it, such as "0102".
            pCollection.Add("@UnitTreeCode", unitTreeCode + "%");

            DataTable dtModels = null;

            try
            {
                // AF.* brings back all APPROVAL_FILE columns; DataRowToModel copies the ones it
                // knows and ignores the rest.
                dtModels = DataAccess.ExecuteDataset(builder.ToString(), pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectModelsByUnitTreeCode:{1}\nSQL:{2}", MethodBase.GetCurrentMethod().DeclaringType.Name, ex.Message, builder));
                throw ex;
            }

            if (dtModels == null)
            {
                // A result with no rows still gives an empty list, not null.
                return null;
            }
            ApprovalFileModel model;

            List<ApprovalFileModel> modelList = new List<ApprovalFileModel>();
            foreach (DataRow dr in dtModels.Rows)
            {
                model = this.DataRowToModel(dr);
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// 通过采购计划ID获得与该计划关联的审批文件编码集合
        /// </summary>
        /// <param name="planID">采购计划ID</param>
        /// <returns>保存审批文件编码的集合</returns>
        public List<string> SelectIDsByRepPlanID(string planID)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("PlanID", planID);

            StringBuilder builder = new StringBuilder();
            // Returns the APP_FILE_CODE values of the approval files that PURPLAN_APP_FILE links
            // to the given plan.
            builder.AppendFormat("SELECT APP_FILE_CODE FROM {0}", TableName);
            builder.AppendLine();
            builder.AppendLine("WHERE APP_FILE_CODE IN");
            builder.AppendLine("(");
            builder.AppendLine("SELECT APP_FILE_CODE FROM PURPLAN_APP_FILE");
            builder.AppendLine("WHERE PURCHASE_PLAN_ID = @PlanID");
            builder.AppendLine(")");

            // This call has no try/catch, so a failure here reaches the caller without being
            // logged.
            DataSet ds = DataAccess.ExecuteDataset(builder.ToString(), pCollection);

            // Null signals that no table came back; a table with no rows gives an empty list.
            if (ds == null || ds.Tables == null || ds.Tables.Count == 0)
            {
                return null;
            }

            List<string> idList = new List<string>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Each value is converted with ToString, so a DBNull code becomes an empty string.
                idList.Add(row[0].ToString());
            }

            return idList;
        }

        /// <summary>
        /// 根据申请ID【APPLY_MAIN_ID】获取审批文件集合
        /// </summary>
        /// <param name="pApplyMainId"></param>
        /// <returns></returns>
        public DataTable SelectAllByApplyMainId(string pApplyMainId)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("APPLY_MAIN_ID", pApplyMainId);
            // Delegates to SelectByCondation and returns its DataTable without mapping the rows to
            // models.
            return this.SelectByCondation(" APPLY_MAIN_ID=@APPLY_MAIN_ID ", pCollection);
        }

        /// <summary>
        /// 根据申请ID【APPLY_MAIN_ID】删除审批文件集合
        /// </summary>
        /// <param name="pApplyMainId"></param>
        /// <returns></returns>
        public bool DeleteByApplyMainId(string pApplyMainId)
        {
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add(new QueryParameter("@APPLY_MAIN_ID", pApplyMainId));
            // Goes through DeleteByCondation, so every row with this APPLY_MAIN_ID is removed; if
            // none match, the result is false.
            return this.DeleteByCondation(" APPLY_MAIN_ID=@APPLY_MAIN_ID", pCollection);
        }


        #endregion
    }
}
