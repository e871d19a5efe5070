/*
 * Reads and writes rows of the STA_PUR_SUPPLIER_COMPLAINTS table and turns them into
 * StaPurSupplierComplaintsModel objects or DataTables. Each row holds complaint and report counts
 * for one area code, type, year, period and purchasing unit. The select, insert, update and delete
 * methods build their SQL from the shared ColNames and TableName constants and send values through
 * a QueryParameterCollection, and every row-to-object conversion goes through DataRowToModel. The
 * key and period lookups delegate to SelectByCondation or DeleteByCondation, so they share its
 * guard against empty conditions and its log-then-rethrow error path.
 * SelectStaPurSupplierComplaintsByCurrentGrade builds a labelled summary that splits each count
 * into 中央, 省级, 市级 and 县级 columns by cutting the area code into two-character parts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System.Windows.Forms;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Instances keep no state of their own beyond what DalBase supplies, since the only fields
    /// here are constants. Each method reads PersistenceProperty.DatabaseType at call time and runs
    /// its SQL through the inherited DataAccess object. One instance can therefore serve any number
    /// of calls in any order, and no call needs another to have run first.
    /// </summary>
    public class StaPurSupplierComplaintsDal : DalBase
    {
        #region 基本查询和修改
        /// <summary>
        /// Bracketed column list shared by SelectAll, SelectByCondation and Insert. Insert pairs
        /// this list with its strCol placeholders by position, so the two must keep the same order
        /// and length. DataRowToModel reads columns by name, so for reads the order does not
        /// matter. Adding or removing a column means changing this list, strCol, the Update set
        /// list, both parameter blocks and DataRowToModel together, or values land in the wrong
        /// column or are never read back.
        /// </summary>
        private const string ColNames = "[PUR_STATISTICS_CODE],[AREA_CODE],[ACCEPTED_QUANTITY],[TRANSFER_SPECIFIED_DEPART],[UNACCEPTED_QUANTITY],[TOTAL_COMPLAINTS_QUANTITY],[RECALL_LAWSUIT],[REJECT_QUANTITY],[MAINTAIN_ORIGINAL_PROC],[CHANGE_ORIGINA_PROC],[RESULTS_TOTAL],[SUPPLIES_PROC],[EXPERTS_PROC],[PROCUREMENT_PROC],[CENTRALIZED_PROC],[AGENCIES_PROC],[OPEN_TENDER_QUANTITY],[INVITATION_TENDER_QUANTITY],[COMPETITIVE_NEGOTIATION],[INQUIRY_QUANTITY],[SINGLE_SOURCE_QUANTITY],[CENTRALIZED_PROC_AGENCIES],[EXPERT_QUANTITY],[SOCIAL_AGENCIES],[PURCHASER_QUANTITY],[SUPPLIERS_COMPETITORS],[COMPLAINTED_TOTAL],[OPEN_TENDER],[INVITATION_TENDER],[COMPETITIVE],[INQUIRY],[SINGLE_SOURCE],[STATE],[RELATION_GRADE],[EXECUTESIT_PERIOD],[EXECUTESIT_YEAR],[TYPE],[CREATE_USER],[CREATE_DATATIME],[OPERATOR_CODE],[PUR_UNIT_CODE]";
        /// <summary>
        /// Used by the generated basic statements and by SelectListByPeriod. The grade summary and
        /// SelectPurStaticsCodeByAeraCode spell the table name literally inside their SQL text, so
        /// renaming the table means editing those strings as well.
        /// </summary>
        private const string TableName = "STA_PUR_SUPPLIER_COMPLAINTS";
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public StaPurSupplierComplaintsDal()
        {
        }

        /// <summary>
        /// 构造函数，传递数据库访问接口的实例
        /// </summary>
        /// <param name="pDataaccess">数据库访问接口</param>
        public StaPurSupplierComplaintsDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        
        /// <summary>
        /// 查询所有的投诉
        /// </summary>
        /// <returns>StaPurSupplierComplaintsModel集合</returns>
        public List<StaPurSupplierComplaintsModel> SelectAll()
        {
            // Declared outside the try block so the catch block can write the exact statement text
            // into the log when the query fails.
            string sql = string.Empty;
            DataTable pDataTable = null;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Only the first table of the returned DataSet is read. The query runs with no
                // parameters and no condition, so the whole table is loaded into memory at once.
                pDataTable = this.DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                // The log entry carries the class name, the method, the exception message and the
                // SQL text, so a failing statement can be rerun by hand. The exception is then
                // thrown on to the caller, so no partial or empty list is returned after a
                // database error.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaPurSupplierComplaintsDal", ex.Message, sql));
                throw ex;
            }
            // The list is created with the row count as its capacity. An empty table gives an
            // empty list, not null. This differs from SelectListByPeriod and the single-record
            // lookups, which return null when nothing matches.
            List<StaPurSupplierComplaintsModel> list = new List<StaPurSupplierComplaintsModel>(pDataTable.Rows.Count);

            // Each row is converted on its own outside the try block. A value that fails to parse
            // only leaves that one property unset and does not stop the loop, so one odd row never
            // aborts the whole list.
            foreach (DataRow dr in pDataTable.Rows)
            {
                list.Add(this.DataRowToModel(dr));
            }

            return list;
        }
        /// <summary>
        /// 根据查询条件，查询投诉
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">查询条件相对应的参数的参数集合</param>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A condition and at least one parameter are both required, so this method can never
            // return the whole table. A parameterless condition such as "1=1" is refused.
            // IsNullOrEmpty is tested first, so a null condition throws this Exception. A
            // non-empty condition with a null pCollection fails on the Count access instead.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("StaPurSupplierComplaintsDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string sql = string.Empty;
            DataTable pDataTable = null;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    // pCondation is placed verbatim after where. It must be valid SQL that names
                    // columns directly and takes every value from a placeholder in pCollection.
                    // For example, "PUR_STATISTICS_CODE=@PUR_STATISTICS_CODE" needs one entry
                    // named for that placeholder. User input belongs only in the parameters, never
                    // in this text.
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                // The raw DataTable is returned without conversion. Callers such as
                // SelectOneByPrimary, SelectByPeriod and SelectByPlanID decide how many rows to
                // turn into models and what to do when there are none.
                pDataTable = this.DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaPurSupplierComplaintsDal", ex.Message, sql));
                throw ex;
            }

            return pDataTable;
        }

        /// <summary>
        /// 根据投诉唯一键值进行查询。
        /// </summary>
        /// <param name="pPurStatisticsCode">投诉唯一键值。</param>
        /// <returns>返回单个投诉。</returns>
        public StaPurSupplierComplaintsModel SelectOneByPrimary(System.String pPurStatisticsCode)
        {
            // Builds a one-parameter equality test on the key column. Running it through
            // SelectByCondation gives this lookup the same logging and non-empty-condition guard
            // as any other query.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@PUR_STATISTICS_CODE", pPurStatisticsCode);
            DataTable pDataTable = this.SelectByCondation("PUR_STATISTICS_CODE=@PUR_STATISTICS_CODE", collection);

            // With no matching row the method returns null, so callers must check the result
            // before using it. If several rows carry the same code, only the first row the
            // database returns is converted and the rest are ignored.
            if (pDataTable != null && pDataTable.Rows.Count > 0)
            {
                return this.DataRowToModel(pDataTable.Rows[0]);
            }

            return null;
        }

        /// <summary>
        /// 添加投诉信息
        /// </summary>
        /// <param name="pStaPurSupplierComplaints">投诉的实体模型</param>
        /// <returns>添加成功返回true，否则返回false。</returns>
        public bool Insert(StaPurSupplierComplaintsModel pStaPurSupplierComplaints)
        {
            // Stays false unless the database reports at least one affected row.
            bool isSuccess = false;
            string sqlQuery = string.Empty;
            // One placeholder per column, in the same order as ColNames, key included. The insert
            // statement joins the two lists by position. Adding, removing or reordering an entry
            // in one list without the other shifts every later value into the wrong column, or
            // makes the counts differ so the statement fails.
            string strCol = "@PUR_STATISTICS_CODE,@AREA_CODE,@ACCEPTED_QUANTITY,@TRANSFER_SPECIFIED_DEPART,@UNACCEPTED_QUANTITY,@TOTAL_COMPLAINTS_QUANTITY,@RECALL_LAWSUIT,@REJECT_QUANTITY,@MAINTAIN_ORIGINAL_PROC,@CHANGE_ORIGINA_PROC,@RESULTS_TOTAL,@SUPPLIES_PROC,@EXPERTS_PROC,@PROCUREMENT_PROC,@CENTRALIZED_PROC,@AGENCIES_PROC,@OPEN_TENDER_QUANTITY,@INVITATION_TENDER_QUANTITY,@COMPETITIVE_NEGOTIATION,@INQUIRY_QUANTITY,@SINGLE_SOURCE_QUANTITY,@CENTRALIZED_PROC_AGENCIES,@EXPERT_QUANTITY,@SOCIAL_AGENCIES,@PURCHASER_QUANTITY,@SUPPLIERS_COMPETITORS,@COMPLAINTED_TOTAL,@OPEN_TENDER,@INVITATION_TENDER,@COMPETITIVE,@INQUIRY,@SINGLE_SOURCE,@STATE,@RELATION_GRADE,@EXECUTESIT_PERIOD,@EXECUTESIT_YEAR,@TYPE,@CREATE_USER,@CREATE_DATATIME,@OPERATOR_CODE,@PUR_UNIT_CODE";
            // Reuses the class column list, so the insert writes exactly the columns that
            // SelectAll and SelectByCondation read back.
            string strColName = StaPurSupplierComplaintsDal.ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    sqlQuery = string.Format("insert into {0}({1}) values({2}) ", TableName, strColName, strCol);
                }
                else
                {
                    sqlQuery = string.Format("insert into {0}({1}) values({2}) ", TableName, strColName, strCol);
                }

                QueryParameterCollection collection = new QueryParameterCollection();

                // A string property holding "" is set to null before it is added, so the database
                // receives NULL instead of an empty string. The change is written into the
                // caller's model: after Insert returns, a property that was "" now reads null.
                // Numeric properties and the creation time are added as they are, with no such
                // step.
                if (pStaPurSupplierComplaints.PurStatisticsCode != null && pStaPurSupplierComplaints.PurStatisticsCode.Length == 0)
                {
                    pStaPurSupplierComplaints.PurStatisticsCode = null;
                }
                // The key goes through the same empty-to-null step as the other strings. An empty
                // code is therefore sent as NULL. Any error the database raises for that row is
                // logged and rethrown by the catch block below.
                collection.Add("@PUR_STATISTICS_CODE", pStaPurSupplierComplaints.PurStatisticsCode);

                if (pStaPurSupplierComplaints.AreaCode != null && pStaPurSupplierComplaints.AreaCode.Length == 0)
                {
                    pStaPurSupplierComplaints.AreaCode = null;
                }
                collection.Add("@AREA_CODE", pStaPurSupplierComplaints.AreaCode);

                // Numeric counts are passed on without range checks or conversion. Negative,
                // fractional or very large values reach the database exactly as the model holds
                // them, and any rejection comes back as a logged, rethrown exception.
                collection.Add("@ACCEPTED_QUANTITY", pStaPurSupplierComplaints.AcceptedQuantity);

                collection.Add("@TRANSFER_SPECIFIED_DEPART", pStaPurSupplierComplaints.TransferSpecifiedDepart);

                collection.Add("@UNACCEPTED_QUANTITY", pStaPurSupplierComplaints.UnacceptedQuantity);

                collection.Add("@TOTAL_COMPLAINTS_QUANTITY", pStaPurSupplierComplaints.TotalComplaintsQuantity);

                collection.Add("@RECALL_LAWSUIT", pStaPurSupplierComplaints.RecallLawsuit);

                collection.Add("@REJECT_QUANTITY", pStaPurSupplierComplaints.RejectQuantity);

                collection.Add("@MAINTAIN_ORIGINAL_PROC", pStaPurSupplierComplaints.MaintainOriginalProc);

                collection.Add("@CHANGE_ORIGINA_PROC", pStaPurSupplierComplaints.ChangeOriginaProc);

                collection.Add("@RESULTS_TOTAL", pStaPurSupplierComplaints.ResultsTotal);

                collection.Add("@SUPPLIES_PROC", pStaPurSupplierComplaints.SuppliesProc);

                collection.Add("@EXPERTS_PROC", pStaPurSupplierComplaints.ExpertsProc);

                collection.Add("@PROCUREMENT_PROC", pStaPurSupplierComplaints.ProcurementProc);

                collection.Add("@CENTRALIZED_PROC", pStaPurSupplierComplaints.CentralizedProc);

                collection.Add("@AGENCIES_PROC", pStaPurSupplierComplaints.AgenciesProc);

                collection.Add("@OPEN_TENDER_QUANTITY", pStaPurSupplierComplaints.OpenTenderQuantity);

                collection.Add("@INVITATION_TENDER_QUANTITY", pStaPurSupplierComplaints.InvitationTenderQuantity);

                collection.Add("@COMPETITIVE_NEGOTIATION", pStaPurSupplierComplaints.CompetitiveNegotiation);

                collection.Add("@INQUIRY_QUANTITY", pStaPurSupplierComplaints.InquiryQuantity);

                collection.Add("@SINGLE_SOURCE_QUANTITY", pStaPurSupplierComplaints.SingleSourceQuantity);

                collection.Add("@CENTRALIZED_PROC_AGENCIES", pStaPurSupplierComplaints.CentralizedProcAgencies);

                collection.Add("@EXPERT_QUANTITY", pStaPurSupplierComplaints.ExpertQuantity);

                collection.Add("@SOCIAL_AGENCIES", pStaPurSupplierComplaints.SocialAgencies);

                collection.Add("@PURCHASER_QUANTITY", pStaPurSupplierComplaints.PurchaserQuantity);

                collection.Add("@SUPPLIERS_COMPETITORS", pStaPurSupplierComplaints.SuppliersCompetitors);

                collection.Add("@COMPLAINTED_TOTAL", pStaPurSupplierComplaints.ComplaintedTotal);

                collection.Add("@OPEN_TENDER", pStaPurSupplierComplaints.OpenTender);

                collection.Add("@INVITATION_TENDER", pStaPurSupplierComplaints.InvitationTender);

                collection.Add("@COMPETITIVE", pStaPurSupplierComplaints.Competitive);

                collection.Add("@INQUIRY", pStaPurSupplierComplaints.Inquiry);

                collection.Add("@SINGLE_SOURCE", pStaPurSupplierComplaints.SingleSource);

                if (pStaPurSupplierComplaints.State != null && pStaPurSupplierComplaints.State.Length == 0)
                {
                    pStaPurSupplierComplaints.State = null;
                }
                collection.Add("@STATE", pStaPurSupplierComplaints.State);

                if (pStaPurSupplierComplaints.RelationGrade != null && pStaPurSupplierComplaints.RelationGrade.Length == 0)
                {
                    pStaPurSupplierComplaints.RelationGrade = null;
                }
                collection.Add("@RELATION_GRADE", pStaPurSupplierComplaints.RelationGrade);

                if (pStaPurSupplierComplaints.ExecutesitPeriod != null && pStaPurSupplierComplaints.ExecutesitPeriod.Length == 0)
                {
                    pStaPurSupplierComplaints.ExecutesitPeriod = null;
                }
                collection.Add("@EXECUTESIT_PERIOD", pStaPurSupplierComplaints.ExecutesitPeriod);

                if (pStaPurSupplierComplaints.ExecutesitYear != null && pStaPurSupplierComplaints.ExecutesitYear.Length == 0)
                {
                    pStaPurSupplierComplaints.ExecutesitYear = null;
                }
                collection.Add("@EXECUTESIT_YEAR", pStaPurSupplierComplaints.ExecutesitYear);

                if (pStaPurSupplierComplaints.Type != null && pStaPurSupplierComplaints.Type.Length == 0)
                {
                    pStaPurSupplierComplaints.Type = null;
                }
                collection.Add("@TYPE", pStaPurSupplierComplaints.Type);

                if (pStaPurSupplierComplaints.CreateUser != null && pStaPurSupplierComplaints.CreateUser.Length == 0)
                {
                    pStaPurSupplierComplaints.CreateUser = null;
                }
                collection.Add("@CREATE_USER", pStaPurSupplierComplaints.CreateUser);

                collection.Add("@CREATE_DATATIME", pStaPurSupplierComplaints.CreateDatatime);

                if (pStaPurSupplierComplaints.OperatorCode != null && pStaPurSupplierComplaints.OperatorCode.Length == 0)
                {
                    pStaPurSupplierComplaints.OperatorCode = null;
                }
                collection.Add("@OPERATOR_CODE", pStaPurSupplierComplaints.OperatorCode);

                if (pStaPurSupplierComplaints.PurUnitCode != null && pStaPurSupplierComplaints.PurUnitCode.Length == 0)
                {
                    pStaPurSupplierComplaints.PurUnitCode = null;
                }
                collection.Add("@PUR_UNIT_CODE", pStaPurSupplierComplaints.PurUnitCode);

                // The affected-row count decides the result: one inserted row gives true. An
                // exception thrown by the call, such as a rejected duplicate key, does not become
                // false. It is logged with the statement and rethrown.
                isSuccess = this.DataAccess.ExecuteNonQuery(sqlQuery, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaPurSupplierComplaintsDal", ex.Message, sqlQuery));
                throw ex;
            }

            return isSuccess;
        }

        /// <summary>
        /// 修改投诉信息
        /// </summary>
        /// <param name="pStaPurSupplierComplaints">投诉的实体模型</param>
        /// <returns>成功执行返回true，否则返回false</returns>
        public bool Update(StaPurSupplierComplaintsModel pStaPurSupplierComplaints)
        {
            bool isSuccess = false;
            string sqlQuery = string.Empty;
            // Every column except PUR_STATISTICS_CODE is overwritten from the model, including
            // CREATE_USER and CREATE_DATATIME. The key appears only in the where clause, so Update
            // cannot change a record's code. The caller must pass a complete model, because
            // properties it never set are written too.
            string strSet = "[AREA_CODE]=@AREA_CODE,[ACCEPTED_QUANTITY]=@ACCEPTED_QUANTITY,[TRANSFER_SPECIFIED_DEPART]=@TRANSFER_SPECIFIED_DEPART,[UNACCEPTED_QUANTITY]=@UNACCEPTED_QUANTITY,[TOTAL_COMPLAINTS_QUANTITY]=@TOTAL_COMPLAINTS_QUANTITY,[RECALL_LAWSUIT]=@RECALL_LAWSUIT,[REJECT_QUANTITY]=@REJECT_QUANTITY,[MAINTAIN_ORIGINAL_PROC]=@MAINTAIN_ORIGINAL_PROC,[CHANGE_ORIGINA_PROC]=@CHANGE_ORIGINA_PROC,[RESULTS_TOTAL]=@RESULTS_TOTAL,[SUPPLIES_PROC]=@SUPPLIES_PROC,[EXPERTS_PROC]=@EXPERTS_PROC,[PROCUREMENT_PROC]=@PROCUREMENT_PROC,[CENTRALIZED_PROC]=@CENTRALIZED_PROC,[AGENCIES_PROC]=@AGENCIES_PROC,[OPEN_TENDER_QUANTITY]=@OPEN_TENDER_QUANTITY,[INVITATION_TENDER_QUANTITY]=@INVITATION_TENDER_QUANTITY,[COMPETITIVE_NEGOTIATION]=@COMPETITIVE_NEGOTIATION,[INQUIRY_QUANTITY]=@INQUIRY_QUANTITY,[SINGLE_SOURCE_QUANTITY]=@SINGLE_SOURCE_QUANTITY,[CENTRALIZED_PROC_AGENCIES]=@CENTRALIZED_PROC_AGENCIES,[EXPERT_QUANTITY]=@EXPERT_QUANTITY,[SOCIAL_AGENCIES]=@SOCIAL_AGENCIES,[PURCHASER_QUANTITY]=@PURCHASER_QUANTITY,[SUPPLIERS_COMPETITORS]=@SUPPLIERS_COMPETITORS,[COMPLAINTED_TOTAL]=@COMPLAINTED_TOTAL,[OPEN_TENDER]=@OPEN_TENDER,[INVITATION_TENDER]=@INVITATION_TENDER,[COMPETITIVE]=@COMPETITIVE,[INQUIRY]=@INQUIRY,[SINGLE_SOURCE]=@SINGLE_SOURCE,[STATE]=@STATE,[RELATION_GRADE]=@RELATION_GRADE,[EXECUTESIT_PERIOD]=@EXECUTESIT_PERIOD,[EXECUTESIT_YEAR]=@EXECUTESIT_YEAR,[TYPE]=@TYPE,[CREATE_USER]=@CREATE_USER,[CREATE_DATATIME]=@CREATE_DATATIME,[OPERATOR_CODE]=@OPERATOR_CODE,[PUR_UNIT_CODE]=@PUR_UNIT_CODE";
            // Rows are matched by key alone. If no row carries the code, nothing changes and the
            // method returns false instead of throwing.
            string where = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    sqlQuery = string.Format("update {0} set {1} where {2}", TableName, strSet, where);
                }
                else
                {
                    sqlQuery = string.Format("update {0} set {1} where {2}", TableName, strSet, where);
                }

                // Parameters are added in the order their placeholders appear in the statement:
                // the whole set list first and the key last, matching the where clause. Keep that
                // order when adding or moving a column.
                QueryParameterCollection collection = new QueryParameterCollection();

                if (pStaPurSupplierComplaints.AreaCode != null && pStaPurSupplierComplaints.AreaCode.Length == 0)
                {
                    pStaPurSupplierComplaints.AreaCode = null;
                }
                collection.Add("@AREA_CODE", pStaPurSupplierComplaints.AreaCode);

                collection.Add("@ACCEPTED_QUANTITY", pStaPurSupplierComplaints.AcceptedQuantity);

                collection.Add("@TRANSFER_SPECIFIED_DEPART", pStaPurSupplierComplaints.TransferSpecifiedDepart);

                collection.Add("@UNACCEPTED_QUANTITY", pStaPurSupplierComplaints.UnacceptedQuantity);

                collection.Add("@TOTAL_COMPLAINTS_QUANTITY", pStaPurSupplierComplaints.TotalComplaintsQuantity);

                collection.Add("@RECALL_LAWSUIT", pStaPurSupplierComplaints.RecallLawsuit);

                collection.Add("@REJECT_QUANTITY", pStaPurSupplierComplaints.RejectQuantity);

                collection.Add("@MAINTAIN_ORIGINAL_PROC", pStaPurSupplierComplaints.MaintainOriginalProc);

                collection.Add("@CHANGE_ORIGINA_PROC", pStaPurSupplierComplaints.ChangeOriginaProc);

                collection.Add("@RESULTS_TOTAL", pStaPurSupplierComplaints.ResultsTotal);

                collection.Add("@SUPPLIES_PROC", pStaPurSupplierComplaints.SuppliesProc);

                collection.Add("@EXPERTS_PROC", pStaPurSupplierComplaints.ExpertsProc);

                collection.Add("@PROCUREMENT_PROC", pStaPurSupplierComplaints.ProcurementProc);

                collection.Add("@CENTRALIZED_PROC", pStaPurSupplierComplaints.CentralizedProc);

                collection.Add("@AGENCIES_PROC", pStaPurSupplierComplaints.AgenciesProc);

                collection.Add("@OPEN_TENDER_QUANTITY", pStaPurSupplierComplaints.OpenTenderQuantity);

                collection.Add("@INVITATION_TENDER_QUANTITY", pStaPurSupplierComplaints.InvitationTenderQuantity);

                collection.Add("@COMPETITIVE_NEGOTIATION", pStaPurSupplierComplaints.CompetitiveNegotiation);

                collection.Add("@INQUIRY_QUANTITY", pStaPurSupplierComplaints.InquiryQuantity);

                collection.Add("@SINGLE_SOURCE_QUANTITY", pStaPurSupplierComplaints.SingleSourceQuantity);

                collection.Add("@CENTRALIZED_PROC_AGENCIES", pStaPurSupplierComplaints.CentralizedProcAgencies);

                collection.Add("@EXPERT_QUANTITY", pStaPurSupplierComplaints.ExpertQuantity);

                collection.Add("@SOCIAL_AGENCIES", pStaPurSupplierComplaints.SocialAgencies);

                collection.Add("@PURCHASER_QUANTITY", pStaPurSupplierComplaints.PurchaserQuantity);

                collection.Add("@SUPPLIERS_COMPETITORS", pStaPurSupplierComplaints.SuppliersCompetitors);

                collection.Add("@COMPLAINTED_TOTAL", pStaPurSupplierComplaints.ComplaintedTotal);

                collection.Add("@OPEN_TENDER", pStaPurSupplierComplaints.OpenTender);

                collection.Add("@INVITATION_TENDER", pStaPurSupplierComplaints.InvitationTender);

                collection.Add("@COMPETITIVE", pStaPurSupplierComplaints.Competitive);

                collection.Add("@INQUIRY", pStaPurSupplierComplaints.Inquiry);

                collection.Add("@SINGLE_SOURCE", pStaPurSupplierComplaints.SingleSource);

                if (pStaPurSupplierComplaints.State != null && pStaPurSupplierComplaints.State.Length == 0)
                {
                    pStaPurSupplierComplaints.State = null;
                }
                collection.Add("@STATE", pStaPurSupplierComplaints.State);

                if (pStaPurSupplierComplaints.RelationGrade != null && pStaPurSupplierComplaints.RelationGrade.Length == 0)
                {
                    pStaPurSupplierComplaints.RelationGrade = null;
                }
                collection.Add("@RELATION_GRADE", pStaPurSupplierComplaints.RelationGrade);

                if (pStaPurSupplierComplaints.ExecutesitPeriod != null && pStaPurSupplierComplaints.ExecutesitPeriod.Length == 0)
                {
                    pStaPurSupplierComplaints.ExecutesitPeriod = null;
                }
                collection.Add("@EXECUTESIT_PERIOD", pStaPurSupplierComplaints.ExecutesitPeriod);

                if (pStaPurSupplierComplaints.ExecutesitYear != null && pStaPurSupplierComplaints.ExecutesitYear.Length == 0)
                {
                    pStaPurSupplierComplaints.ExecutesitYear = null;
                }
                collection.Add("@EXECUTESIT_YEAR", pStaPurSupplierComplaints.ExecutesitYear);

                if (pStaPurSupplierComplaints.Type != null && pStaPurSupplierComplaints.Type.Length == 0)
                {
                    pStaPurSupplierComplaints.Type = null;
                }
                collection.Add("@TYPE", pStaPurSupplierComplaints.Type);

                if (pStaPurSupplierComplaints.CreateUser != null && pStaPurSupplierComplaints.CreateUser.Length == 0)
                {
                    pStaPurSupplierComplaints.CreateUser = null;
                }
                collection.Add("@CREATE_USER", pStaPurSupplierComplaints.CreateUser);

                // Because the creation fields are in the set list, a caller that wants to keep the
                // stored creator and creation time must copy them into the model before calling
                // Update. Otherwise they are replaced by whatever the model holds.
                collection.Add("@CREATE_DATATIME", pStaPurSupplierComplaints.CreateDatatime);

                if (pStaPurSupplierComplaints.OperatorCode != null && pStaPurSupplierComplaints.OperatorCode.Length == 0)
                {
                    pStaPurSupplierComplaints.OperatorCode = null;
                }
                collection.Add("@OPERATOR_CODE", pStaPurSupplierComplaints.OperatorCode);

                if (pStaPurSupplierComplaints.PurUnitCode != null && pStaPurSupplierComplaints.PurUnitCode.Length == 0)
                {
                    pStaPurSupplierComplaints.PurUnitCode = null;
                }
                collection.Add("@PUR_UNIT_CODE", pStaPurSupplierComplaints.PurUnitCode);

                // The key is added last, after the set-list values, matching its position in the
                // where clause. It is sent exactly as the model holds it, without the
                // empty-to-null step applied to the other strings.
                collection.Add("@PUR_STATISTICS_CODE", pStaPurSupplierComplaints.PurStatisticsCode);

                // True when at least one row was changed. An update that happens to match several
                // rows with the same code also returns true, and all of them are overwritten.
                isSuccess = this.DataAccess.ExecuteNonQuery(sqlQuery, collection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaPurSupplierComplaintsDal", ex.Message, sqlQuery));
                throw ex;
            }

            return isSuccess;
        }

        /// <summary>
        /// 根据查询条件删除投诉。
        /// </summary>
        /// <param name="pCondation">删除投诉的查询条件。</param>
        /// <param name="pCollection">插叙条件相对应的参数的集合。</param>
        /// <returns>删除成功返回true，否则返回false。</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool isSuccess = false;
            // Same guard as SelectByCondation: without a condition and at least one parameter
            // nothing is deleted, so a call can never clear the whole table. The Count <= 0 test
            // here and Count == 0 there reject the same collections.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("StaPurSupplierComplaintsDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string sql = string.Empty;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
                {
                    // The condition is inserted verbatim, as in SelectByCondation, so the same
                    // rule applies: only column names and placeholders go in the text, and every
                    // value goes through pCollection.
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // Returns true when any row was removed. A condition that matches nothing gives
                // false. A condition that matches several rows removes them all and still returns
                // true.
                isSuccess = this.DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaPurSupplierComplaintsDal", ex.Message, sql));
                throw ex;
            }

            return isSuccess;
        }

        /// <summary>
        /// 根据投诉id进行删除。
        /// </summary>
        /// <param name="pPurStatisticsCode">投诉的id。</param>
        /// <returns>删除成功返回true，否则返回false。</returns>
        public bool DeleteOneByPrimary(System.String pPurStatisticsCode)
        {
            // Wraps DeleteByCondation with an equality test on the key column, so only rows
            // carrying exactly this code can be removed. The single parameter it adds satisfies
            // that method's guard.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@PUR_STATISTICS_CODE", pPurStatisticsCode);

            return this.DeleteByCondation("PUR_STATISTICS_CODE=@PUR_STATISTICS_CODE", collection);
        }

        /// <summary>
        /// Builds a model from one DataRow of any shape. A column is copied only when the row's
        /// table has it and its value is not DBNull. Rows from narrower selects or from the T.*
        /// join in SelectListByPeriod therefore convert equally well, and absent columns leave the
        /// property at the model's own initial value. Strings are trimmed. Numbers and the date are
        /// turned into text and parsed back, and a value that fails to parse is skipped without any
        /// error.
        /// </summary>
        public StaPurSupplierComplaintsModel DataRowToModel(DataRow dr)
        {
            StaPurSupplierComplaintsModel model = new StaPurSupplierComplaintsModel();

            // An indexer on an existing column returns DBNull.Value for a database NULL, so the
            // IsDBNull test is the one that filters NULLs. Checking Contains first keeps the
            // indexer from throwing when a query did not select the column.
            if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
            {
                // Trim strips surrounding spaces. A value read from a space-padded column, such as
                // "A1  ", comes back as "A1", which then compares equal to a code typed without
                // padding.
                model.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("AREA_CODE") && dr["AREA_CODE"] != null && !Convert.IsDBNull(dr["AREA_CODE"]))
            {
                model.AreaCode = dr["AREA_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("ACCEPTED_QUANTITY") && dr["ACCEPTED_QUANTITY"] != null && !Convert.IsDBNull(dr["ACCEPTED_QUANTITY"]))
            {
                // The value is printed with ToString and read back with Double.TryParse, both
                // using the current culture, so the separators match. A stored 12.5 becomes "12.5"
                // and returns as 12.5. An empty string after trimming, or text that does not
                // parse, leaves the property untouched.
                string strInt64 = dr["ACCEPTED_QUANTITY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.AcceptedQuantity =lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("TRANSFER_SPECIFIED_DEPART") && dr["TRANSFER_SPECIFIED_DEPART"] != null && !Convert.IsDBNull(dr["TRANSFER_SPECIFIED_DEPART"]))
            {
                string strInt64 = dr["TRANSFER_SPECIFIED_DEPART"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.TransferSpecifiedDepart = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("UNACCEPTED_QUANTITY") && dr["UNACCEPTED_QUANTITY"] != null && !Convert.IsDBNull(dr["UNACCEPTED_QUANTITY"]))
            {
                string strInt64 = dr["UNACCEPTED_QUANTITY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.UnacceptedQuantity = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("TOTAL_COMPLAINTS_QUANTITY") && dr["TOTAL_COMPLAINTS_QUANTITY"] != null && !Convert.IsDBNull(dr["TOTAL_COMPLAINTS_QUANTITY"]))
            {
                string strInt64 = dr["TOTAL_COMPLAINTS_QUANTITY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.TotalComplaintsQuantity = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("RECALL_LAWSUIT") && dr["RECALL_LAWSUIT"] != null && !Convert.IsDBNull(dr["RECALL_LAWSUIT"]))
            {
                string strInt64 = dr["RECALL_LAWSUIT"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.RecallLawsuit = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("REJECT_QUANTITY") && dr["REJECT_QUANTITY"] != null && !Convert.IsDBNull(dr["REJECT_QUANTITY"]))
            {
                string strInt64 = dr["REJECT_QUANTITY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.RejectQuantity = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("MAINTAIN_ORIGINAL_PROC") && dr["MAINTAIN_ORIGINAL_PROC"] != null && !Convert.IsDBNull(dr["MAINTAIN_ORIGINAL_PROC"]))
            {
                string strInt64 = dr["MAINTAIN_ORIGINAL_PROC"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.MaintainOriginalProc = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("CHANGE_ORIGINA_PROC") && dr["CHANGE_ORIGINA_PROC"] != null && !Convert.IsDBNull(dr["CHANGE_ORIGINA_PROC"]))
            {
                string strInt64 = dr["CHANGE_ORIGINA_PROC"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.ChangeOriginaProc = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("RESULTS_TOTAL") && dr["RESULTS_TOTAL"] != null && !Convert.IsDBNull(dr["RESULTS_TOTAL"]))
            {
                string strInt64 = dr["RESULTS_TOTAL"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.ResultsTotal = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("SUPPLIES_PROC") && dr["SUPPLIES_PROC"] != null && !Convert.IsDBNull(dr["SUPPLIES_PROC"]))
            {
                string strInt64 = dr["SUPPLIES_PROC"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.SuppliesProc =lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("EXPERTS_PROC") && dr["EXPERTS_PROC"] != null && !Convert.IsDBNull(dr["EXPERTS_PROC"]))
            {
                string strInt64 = dr["EXPERTS_PROC"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.ExpertsProc = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("PROCUREMENT_PROC") && dr["PROCUREMENT_PROC"] != null && !Convert.IsDBNull(dr["PROCUREMENT_PROC"]))
            {
                string strInt64 = dr["PROCUREMENT_PROC"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.ProcurementProc = lResult;
                    }
                }
            }

            // CENTRALIZED_PROC is parsed as Int32, unlike its Double neighbours. Int32.TryParse
            // rejects text with a decimal point, so "4" maps to 4. A column whose values print as
            // "4.0" or "4.5" leaves CentralizedProc unset instead.
            if (dr.Table.Columns.Contains("CENTRALIZED_PROC") && dr["CENTRALIZED_PROC"] != null && !Convert.IsDBNull(dr["CENTRALIZED_PROC"]))
            {
                string strInt32 = dr["CENTRALIZED_PROC"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt32))
                {
                    Int32 lResult;
                    if (Int32.TryParse(strInt32, out lResult))
                    {
                        model.CentralizedProc = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("AGENCIES_PROC") && dr["AGENCIES_PROC"] != null && !Convert.IsDBNull(dr["AGENCIES_PROC"]))
            {
                string strInt64 = dr["AGENCIES_PROC"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.AgenciesProc = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("OPEN_TENDER_QUANTITY") && dr["OPEN_TENDER_QUANTITY"] != null && !Convert.IsDBNull(dr["OPEN_TENDER_QUANTITY"]))
            {
                string strInt64 = dr["OPEN_TENDER_QUANTITY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.OpenTenderQuantity = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("INVITATION_TENDER_QUANTITY") && dr["INVITATION_TENDER_QUANTITY"] != null && !Convert.IsDBNull(dr["INVITATION_TENDER_QUANTITY"]))
            {
                string strInt64 = dr["INVITATION_TENDER_QUANTITY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.InvitationTenderQuantity = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("COMPETITIVE_NEGOTIATION") && dr["COMPETITIVE_NEGOTIATION"] != null && !Convert.IsDBNull(dr["COMPETITIVE_NEGOTIATION"]))
            {
                string strInt64 = dr["COMPETITIVE_NEGOTIATION"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.CompetitiveNegotiation = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("INQUIRY_QUANTITY") && dr["INQUIRY_QUANTITY"] != null && !Convert.IsDBNull(dr["INQUIRY_QUANTITY"]))
            {
                string strInt64 = dr["INQUIRY_QUANTITY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.InquiryQuantity = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("SINGLE_SOURCE_QUANTITY") && dr["SINGLE_SOURCE_QUANTITY"] != null && !Convert.IsDBNull(dr["SINGLE_SOURCE_QUANTITY"]))
            {
                string strInt64 = dr["SINGLE_SOURCE_QUANTITY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.SingleSourceQuantity = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("CENTRALIZED_PROC_AGENCIES") && dr["CENTRALIZED_PROC_AGENCIES"] != null && !Convert.IsDBNull(dr["CENTRALIZED_PROC_AGENCIES"]))
            {
                string strInt64 = dr["CENTRALIZED_PROC_AGENCIES"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.CentralizedProcAgencies = lResult;
                    }
                }
            }

            // EXPERT_QUANTITY is the other Int32 count here and follows the same whole-number
            // rule. The grade summary reads this column for its 举报 / 按处理对象分类 / 专家 row.
            if (dr.Table.Columns.Contains("EXPERT_QUANTITY") && dr["EXPERT_QUANTITY"] != null && !Convert.IsDBNull(dr["EXPERT_QUANTITY"]))
            {
                string strInt32 = dr["EXPERT_QUANTITY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt32))
                {
                    Int32 lResult;
                    if (Int32.TryParse(strInt32, out lResult))
                    {
                        model.ExpertQuantity = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("SOCIAL_AGENCIES") && dr["SOCIAL_AGENCIES"] != null && !Convert.IsDBNull(dr["SOCIAL_AGENCIES"]))
            {
                string strInt64 = dr["SOCIAL_AGENCIES"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.SocialAgencies = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("PURCHASER_QUANTITY") && dr["PURCHASER_QUANTITY"] != null && !Convert.IsDBNull(dr["PURCHASER_QUANTITY"]))
            {
                string strInt64 = dr["PURCHASER_QUANTITY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.PurchaserQuantity = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("SUPPLIERS_COMPETITORS") && dr["SUPPLIERS_COMPETITORS"] != null && !Convert.IsDBNull(dr["SUPPLIERS_COMPETITORS"]))
            {
                string strInt64 = dr["SUPPLIERS_COMPETITORS"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.SuppliersCompetitors = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("COMPLAINTED_TOTAL") && dr["COMPLAINTED_TOTAL"] != null && !Convert.IsDBNull(dr["COMPLAINTED_TOTAL"]))
            {
                string strInt64 = dr["COMPLAINTED_TOTAL"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt64))
                {
                    Double lResult;
                    if (Double.TryParse(strInt64, out lResult))
                    {
                        model.ComplaintedTotal = lResult;
                    }
                }
            }

            // OPEN_TENDER, INVITATION_TENDER, COMPETITIVE, INQUIRY and SINGLE_SOURCE are Int32 and
            // feed the grade summary's 举报 rows by purchase method. OPEN_TENDER_QUANTITY,
            // INVITATION_TENDER_QUANTITY, COMPETITIVE_NEGOTIATION, INQUIRY_QUANTITY and
            // SINGLE_SOURCE_QUANTITY feed the matching 投诉 rows.
            if (dr.Table.Columns.Contains("OPEN_TENDER") && dr["OPEN_TENDER"] != null && !Convert.IsDBNull(dr["OPEN_TENDER"]))
            {
                string strInt32 = dr["OPEN_TENDER"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt32))
                {
                    Int32 lResult;
                    if (Int32.TryParse(strInt32, out lResult))
                    {
                        model.OpenTender = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("INVITATION_TENDER") && dr["INVITATION_TENDER"] != null && !Convert.IsDBNull(dr["INVITATION_TENDER"]))
            {
                string strInt32 = dr["INVITATION_TENDER"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt32))
                {
                    Int32 lResult;
                    if (Int32.TryParse(strInt32, out lResult))
                    {
                        model.InvitationTender = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("COMPETITIVE") && dr["COMPETITIVE"] != null && !Convert.IsDBNull(dr["COMPETITIVE"]))
            {
                string strInt32 = dr["COMPETITIVE"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt32))
                {
                    Int32 lResult;
                    if (Int32.TryParse(strInt32, out lResult))
                    {
                        model.Competitive = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("INQUIRY") && dr["INQUIRY"] != null && !Convert.IsDBNull(dr["INQUIRY"]))
            {
                string strInt32 = dr["INQUIRY"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt32))
                {
                    Int32 lResult;
                    if (Int32.TryParse(strInt32, out lResult))
                    {
                        model.Inquiry = lResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("SINGLE_SOURCE") && dr["SINGLE_SOURCE"] != null && !Convert.IsDBNull(dr["SINGLE_SOURCE"]))
            {
                string strInt32 = dr["SINGLE_SOURCE"].ToString().Trim();
                if (!string.IsNullOrEmpty(strInt32))
                {
                    Int32 lResult;
                    if (Int32.TryParse(strInt32, out lResult))
                    {
                        model.SingleSource = lResult;
                    }
                }
            }

            // The remaining text columns are only trimmed. An empty database string stays "" in
            // the model, while Insert and Update turn "" into NULL on the way back, so a
            // read-then-save cycle can change "" to NULL.
            if (dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
            {
                model.State = dr["STATE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("RELATION_GRADE") && dr["RELATION_GRADE"] != null && !Convert.IsDBNull(dr["RELATION_GRADE"]))
            {
                model.RelationGrade = dr["RELATION_GRADE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("EXECUTESIT_PERIOD") && dr["EXECUTESIT_PERIOD"] != null && !Convert.IsDBNull(dr["EXECUTESIT_PERIOD"]))
            {
                model.ExecutesitPeriod = dr["EXECUTESIT_PERIOD"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("EXECUTESIT_YEAR") && dr["EXECUTESIT_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_YEAR"]))
            {
                model.ExecutesitYear = dr["EXECUTESIT_YEAR"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("TYPE") && dr["TYPE"] != null && !Convert.IsDBNull(dr["TYPE"]))
            {
                model.Type = dr["TYPE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("CREATE_USER") && dr["CREATE_USER"] != null && !Convert.IsDBNull(dr["CREATE_USER"]))
            {
                model.CreateUser = dr["CREATE_USER"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("CREATE_DATATIME") && dr["CREATE_DATATIME"] != null && !Convert.IsDBNull(dr["CREATE_DATATIME"]))
            {
                string strDateTime = dr["CREATE_DATATIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(strDateTime))
                {
                    DateTime dtResult;
                    // The stored date is printed with the current culture's default format and
                    // parsed back with DateTime.TryParse. That format shows whole seconds only, so
                    // any fraction of a second in the stored value is lost. A value that will not
                    // parse leaves CreateDatatime unset.
                    if (DateTime.TryParse(strDateTime, out dtResult))
                    {
                        model.CreateDatatime = dtResult;
                    }
                }
            }

            if (dr.Table.Columns.Contains("OPERATOR_CODE") && dr["OPERATOR_CODE"] != null && !Convert.IsDBNull(dr["OPERATOR_CODE"]))
            {
                model.OperatorCode = dr["OPERATOR_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PUR_UNIT_CODE") && dr["PUR_UNIT_CODE"] != null && !Convert.IsDBNull(dr["PUR_UNIT_CODE"]))
            {
                model.PurUnitCode = dr["PUR_UNIT_CODE"].ToString().Trim();
            }

            // A model comes back even when none of the expected columns were present. Callers
            // decide whether a row was found before calling this, as the lookups above do with
            // their row-count checks.
            return model;
        }
        #endregion

        /// <summary>
        /// 根据按照供应商投诉类（年报、月报、季报）数据采集界面中按照行政区划统计供应商投诉情况根据查询条件年月计划信息查询供应商投诉类集合
        /// </summary>
        /// <param name="type">类型：1（采购信息统计），2（政府采购代理机构统计），3（监管工作统计）</param>
        /// <param name="year">年度</param>
        /// <param name="period">期间</param>
        /// <param name="unitTreeCode">当前用户所属采购单位树码（使用这个条件是为了当前用户查询出本级的计划）</param>
        /// <returns>返回StaPurSupplierComplaintsModel集合</returns>
        public List<StaPurSupplierComplaintsModel> SelectListByPeriod(int type, int year, int period, string unitTreeCode)
        {
            // T.* returns every column of the complaints table and none from PURCHASE_UNIT.
            // DataRowToModel therefore sees the same column names as in SelectAll and ignores
            // nothing extra.
            StringBuilder strSql = new StringBuilder("SELECT T.*");
            strSql.AppendLine();
            // The join links each record's PUR_UNIT_CODE to PURCHASE_UNIT.PUR_UNIT_ID, so the
            // unit's tree code can be used to filter by unit hierarchy.
            strSql.AppendFormat("FROM {0} T LEFT OUTER JOIN PURCHASE_UNIT PU ON T.PUR_UNIT_CODE=PU.PUR_UNIT_ID", TableName);
            strSql.AppendLine();
            strSql.Append("WHERE T.TYPE=@Type AND T.EXECUTESIT_YEAR=@Year AND T.EXECUTESIT_PERIOD=@Period");
            // A record whose unit is missing from PURCHASE_UNIT gets a NULL tree code from the
            // outer join. NULL LIKE anything is never true, so such records are left out of the
            // result.
            strSql.Append(" AND PU.BUG_RAL_TREE_CODE LIKE @UnitTreeCode");

            QueryParameterCollection collection = new QueryParameterCollection();
            // The integers are sent as text: period 3 becomes "3". Model type, year and period are
            // string properties, and the comparison is against their stored form, so a period
            // stored as "03" would not match "3".
            collection.Add("Type", type.ToString());
            collection.Add("Year", year.ToString());
            collection.Add("Period", period.ToString());
            // Appending % turns the tree code into a prefix match. "0102" becomes "0102%", which
            // matches "0102" itself and "010205" below it, but not "0103". A null unitTreeCode
            // concatenates to just "%", which matches every unit whose tree code is not NULL.
            collection.Add("UnitTreeCode", unitTreeCode + "%");

            // This call has no try/catch, so a database error reaches the caller directly, without
            // the log entry that the basic methods write.
            DataTable pDataTable = this.DataAccess.ExecuteDataset(strSql.ToString(), collection).Tables[0];

            // Returns null, not an empty list, when nothing matches, so callers must test for null
            // before iterating. SelectAll, by contrast, returns an empty list.
            if (pDataTable == null || pDataTable.Rows.Count == 0)
            {
                return null;
            }

            // Rows arrive in whatever order the database returns them, since the statement has no
            // ORDER BY; callers that need a fixed order must sort the list themselves.
            List<StaPurSupplierComplaintsModel> list = new List<StaPurSupplierComplaintsModel>(pDataTable.Rows.Count);

            foreach (DataRow dr in pDataTable.Rows)
            {
                list.Add(this.DataRowToModel(dr));
            }

            return list;
        }

        /// <summary>
        /// 根据类型，日期参数查询数据
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="year">年度</param>
        /// <param name="period">期间</param>
        /// <param name="unitCode">采购单位代码</param>
        public StaPurSupplierComplaintsModel SelectByPeriod(int type, int year, int period, string unitCode)
        {
            // Exact-match lookup for one unit and period. The condition goes through
            // SelectByCondation, so failures are logged there, and the four parameters satisfy its
            // non-empty guard.
            string sql = "TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period AND PUR_UNIT_CODE=@UnitCode";

            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("Type", type.ToString());
            collection.Add("Year", year.ToString());
            collection.Add("Period", period.ToString());
            // Unlike SelectListByPeriod, this matches PUR_UNIT_CODE exactly, so only the unit's
            // own record is found, not those of units below it in the tree. A null unitCode is
            // passed on as it is.
            collection.Add("UnitCode", unitCode);

            DataTable pDataTable = this.SelectByCondation(sql, collection);

            // Returns null when the unit has no record for that type, year and period. Callers can
            // use this to choose between Insert and Update.
            if (pDataTable == null || pDataTable.Rows.Count == 0)
            {
                return null;
            }

            // At most one record is expected per type, year, period and unit. If several exist,
            // the first row the database returns is converted and the others are ignored.
            return DataRowToModel(pDataTable.Rows[0]);
        }

        /// <summary>
        /// 按级次（中央、省级、市级、县级）汇总供应商投诉及举报情况。
        /// </summary>
        public DataTable SelectStaPurSupplierComplaintsByCurrentGrade(int type, int year, int period, string areaCode)
        {
            DataTable pDataTable = null;
            string sql = string.Empty;
            // The statement below uses IIf, IsNull, Left and Right in a form this method only
            // sends to the non-SQLServer database. For SQLServer it returns null before building
            // any SQL, so callers must handle a null table.
            if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
            {
                return null;
            }
           
            // Each UNION ALL branch is one report row: 项目1 to 项目5 hold fixed labels, and the four
            // numeric columns hold one count summed by level. The inner select cuts area_code into
            // code1 (characters 1–2), code2 (3–4) and code3 (5–6) and replaces NULL counts with 0.
            // A record counts as 中央 only when its code is '000000'. It is 省级 when only code1 is
            // non-zero, 市级 when code1 and code2 are, and 县级 when all three are. For example,
            // "320000" goes to 省级, "320500" to 市级 and "320583" to 县级.
            sql="select  '投诉' as 项目1 ,'收到投诉总量' as 项目2,'合计' as 项目3, ''"+
                "as 项目4,''as 项目5,sum(iif(area_code='000000',total,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',total,0)) as 省级,"+
                "sum(iif(code1<>'00' and code2<>'00' and code3='00',total,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',total,0)) as 县级  "+
                "from  (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,"+
                "IIf(IsNull(total_complaints_quantity),0,total_complaints_quantity) AS total  FROM STA_PUR_SUPPLIER_COMPLAINTS WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all "+
                "select  '投诉' as 项目1 ,'收到投诉总量' as 项目2,'受理' as 项目3,'' as 项目4,'' as 项目5,sum(iif(area_code='000000',accepted,0)) as 中央,"+
                "sum(iif(code1<>'00' and code2='00' and code3='00',accepted,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',accepted,0)) "+
                "as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',accepted,0)) as 县级  "+
                "from   (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as "+
                "code2,right(area_code,2) as code3, IIf(IsNull(accepted_quantity),0,accepted_quantity) AS accepted  "+
                "FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all "+
                "  select  '投诉' as 项目1 ,'收到投诉总量' as 项目2,'转送有管辖权的部门' as 项目3,'' as 项目4,'' as 项目5,"+
                "sum(iif(area_code='000000',tansfer,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',tansfer,0)) as 省级,"+
                "sum(iif(code1<>'00' and code2<>'00' and code3='00',tansfer,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',tansfer,0)) "+
                "as 县级   from   (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,"+
                "right(area_code,2) as code3,IIf(IsNull(transfer_specified_depart),0,transfer_specified_depart) AS tansfer   "+
                "FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all "+
                " select  '投诉' as 项目1 ,'收到投诉总量' as 项目2,'不予受理' as 项目3,'' as 项目4,'' as 项目5,sum(iif(area_code='000000',unaccepted,0))"+
                " as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',unaccepted,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00'"+
                ",unaccepted,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',unaccepted,0)) as 县级 " +
                "from   (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3," +
                " IIf(IsNull(unaccepted_quantity),0,unaccepted_quantity) AS unaccepted   FROM STA_PUR_SUPPLIER_COMPLAINTS " +
                " WHERE area_code like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all  " +
                "select   '投诉' as 项目1,  '按处理情况分类' as 项目2, '小计' as 项目3,  '' as 项目4,''as 项目5,sum(iif(area_code='000000',Processingsituationtotal,0)) "+
                "as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',Processingsituationtotal,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',Processingsituationtotal,0)) "+
                "as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',Processingsituationtotal,0)) as 县级    from   (SELECT area_code, Left(area_code,2) AS code1,right(left(area_code,4),2) as code2,right(area_code,2) as code3,"+
                "IIf(IsNull(RESULTS_TOTAL),0,RESULTS_TOTAL) AS Processingsituationtotal   FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all "+  
                " select  '投诉' as 项目1,  '按处理情况分类' as 项目2, '撤诉' as 项目3,'' as 项目4,'' as 项目5,sum(iif(area_code='000000',recall,0)) as 中央,"+ 
                "sum(iif(code1<>'00' and code2='00' and code3='00',recall,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',recall,0)) as 市级,"+
                "sum(iif(code1<>'00' and code2<>'00' and code3<>'00',recall,0)) as 县级    from  "+ 
                "(SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,"+
                "IIf(IsNull(recall_lawsuit),0,recall_lawsuit) AS recall   FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all "+  
                " select  '投诉' as 项目1,  '按处理情况分类' as 项目2, '驳回' as 项目3,'' as 项目4,'' as 项目5,sum(iif(area_code='000000',reject,0))"+
                " as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',reject,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',reject,0)) "+
                "as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',reject,0)) as 县级   from   (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) "+
                "as code2,right(area_code,2) as code3,  IIf(IsNull(reject_quantity),0,reject_quantity) AS reject   FROM STA_PUR_SUPPLIER_COMPLAINTS "+
                " WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all "+  
                "select  '投诉' as 项目1,  '按处理情况分类' as 项目2,'进行处理' as 项目3, '处理结果 ' as 项目4, '小计' as 项目5,"+
                "sum(iif(area_code='000000',resultstotal,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',resultstotal,0)) as 省级,"+
                "sum(iif(code1<>'00' and code2<>'00' and code3='00',resultstotal,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',resultstotal,0)) "+
                "as 县级  from   (SELECT area_code, Left(area_code,2) AS code1,right(left(area_code,4),2) as code2,right(area_code,2) as code3,"+
                "IIf(IsNull(results_total),0,results_total) AS resultstotal   FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all "+  
                 "select  '投诉' as 项目1,  '按处理情况分类' as 项目2,'进行处理' as 项目3,'处理结果 'as  项目4,'维持原有采购结果' as 项目5,"+
                "sum(iif(area_code='000000',maintain,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',maintain,0)) as 省级,"+
                "sum(iif(code1<>'00' and code2<>'00' and code3='00',maintain,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',maintain,0)) "+
                "as 县级   from  (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,"+
                "IIf(IsNull(maintain_original_proc),0,maintain_original_proc) AS maintain   FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all  "+ 
                "select  '投诉' as 项目1,  '按处理情况分类' as 项目2, '进行处理' as 项目3,'处理结果 'as  项目4, '改变原有采购结果' as 项目5,"+
                "sum(iif(area_code='000000',change,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',change,0)) as 省级,"+
                "sum(iif(code1<>'00' and code2<>'00' and code3='00',change,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',change,0))"+
                " as 县级   from   (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,"+
                "  IIf(IsNull(change_origina_proc),0,change_origina_proc) AS change   FROM STA_PUR_SUPPLIER_COMPLAINTS WHERE area_code  " +
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all   "+
                "select  '投诉' as 项目1,  '按处理情况分类' as 项目2,'进行处理' as 项目3,'处理对象' as 项目4, '供应商' as 项目5,"+
                "sum(iif(area_code='000000',supplies,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',supplies,0)) as 省级,"+
                "sum(iif(code1<>'00' and code2<>'00' and code3='00',supplies,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',supplies,0)) "+
                "as 县级   from   (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,"+
                "   IIf(IsNull(supplies_proc),0,supplies_proc) AS supplies   FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all  "+ 
                "select  '投诉' as 项目1,  '按处理情况分类' as 项目2,'进行处理' as 项目3,'处理对象' as 项目4,  '专家' as 项目5,"+
                "sum(iif(area_code='000000',experts,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',experts,0)) as 省级,"+
                "sum(iif(code1<>'00' and code2<>'00' and code3='00',experts,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',experts,0)) "+
                "as 县级   from   (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,"+
                "  IIf(IsNull(experts_proc),0,experts_proc) AS experts   FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all   "+
                "select  '投诉' as 项目1,  '按处理情况分类' as 项目2, '进行处理' as 项目3,'处理对象' as 项目4, '采购人' as 项目5,sum(iif(area_code='000000',procurment,0)) "+
                "as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',procurment,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',procurment,0)) "+
                "as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',procurment,0)) as 县级    from   (SELECT area_code, Left(area_code,2) AS code1, "+
                "right(left(area_code,4),2) as code2,right(area_code,2) as code3,   IIf(IsNull(procurement_proc),0,procurement_proc) AS procurment  "+ 
                " FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all   select  '投诉' as 项目1, "+ 
                "'按处理情况分类' as 项目2, '进行处理' as 项目3,'处理对象' as 项目4, '集中采购机构' as 项目5,sum(iif(area_code='000000',agencies,0)) "+
                "as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',agencies,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',agencies,0)) "+
                "as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',agencies,0)) as 县级  from   (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) "+
                "as code2,right(area_code,2) as code3,  IIf(IsNull(CENTRALIZED_PROC),0,CENTRALIZED_PROC) AS agencies   FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all   select  '投诉' as 项目1,"+ 
                "'按处理情况分类' as 项目2, '进行处理' as 项目3,'处理对象' as 项目4, '社会代理机构' as 项目5,sum(iif(area_code='000000',agencies,0)) as 中央,"+
                "sum(iif(code1<>'00' and code2='00' and code3='00',agencies,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',agencies,0)) as 市级,"+
                "sum(iif(code1<>'00' and code2<>'00' and code3<>'00',agencies,0)) as 县级   from   (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) "+
                "as code2,right(area_code,2) as code3,  IIf(IsNull(agencies_proc),0,agencies_proc) AS agencies   FROM STA_PUR_SUPPLIER_COMPLAINTS "+
                " WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all  "+ 
                "select  '投诉' as 项目1,  '按采购方式分类' as 项目2,'公开招标' as 项目3,'' as 项目4,''as 项目5,sum(iif(area_code='000000',opentender,0)) "+
                "as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',opentender,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',opentender,0)) "+
                "as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',opentender,0)) as 县级  "+
                "from   (SELECT area_code, Left(area_code,2) AS code1,right(left(area_code,4),2) as code2,right(area_code,2) as code3,"+
                "IIf(IsNull(open_tender_quantity),0,open_tender_quantity) AS opentender   FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all   select  '投诉' as 项目1,  "+
                "'按采购方式分类' as 项目2,'邀请招标' as 项目3,'' as 项目4,''as 项目5,sum(iif(area_code='000000',invitation,0)) as 中央,"+
                "sum(iif(code1<>'00' and code2='00' and code3='00',invitation,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',invitation,0))"+
                " as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',invitation,0)) as 县级   from   (SELECT area_code, Left(area_code,2) AS code1, "+ 
                "right(left(area_code,4),2) as code2,right(area_code,2) as code3,  IIf(IsNull(invitation_tender_quantity),0,invitation_tender_quantity) "+
                "AS invitation  FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all   select  '投诉' as 项目1,  '按采购方式分类' as 项目2, "+
                "'竞争性谈判' as 项目3,'' as 项目4,''as 项目5,sum(iif(area_code='000000',competitive,0)) as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',competitive,0)) "+
                "as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',competitive,0)) as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',competitive,0)) "+
                "as 县级   from   (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,"+
                "  IIf(IsNull(competitive_negotiation),0,competitive_negotiation) AS competitive   FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all "+  
                " select  '投诉' as 项目1,  '按采购方式分类' as 项目2,'询价' as 项目3,'' as 项目4,''as 项目5,sum(iif(area_code='000000',inquiry,0)) "+
                "as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',inquiry,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',inquiry,0)) "+
                "as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',inquiry,0)) as 县级   from   (SELECT area_code, Left(area_code,2) AS code1,"+
                "right(left(area_code,4),2) as code2,right(area_code,2) as code3,  IIf(IsNull(inquiry_quantity),0,inquiry_quantity) AS inquiry   FROM STA_PUR_SUPPLIER_COMPLAINTS "+
                " WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all   select  '投诉' as 项目1,  "+
                "'按采购方式分类' as 项目2,'单一来源' as 项目3,'' as 项目4,''as 项目5,sum(iif(area_code='000000',singlesource,0)) as 中央,"+
                "sum(iif(code1<>'00' and code2='00' and code3='00',singlesource,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',singlesource,0)) "+
                "as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',singlesource,0)) as 县级   "+
                "from   (SELECT area_code, Left(area_code,2) AS code1,right(left(area_code,4),2) as code2,right(area_code,2) as code3,  "+
                "IIf(IsNull(single_source_quantity),0,single_source_quantity) AS singlesource  FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all  "+ 
                "select  '举报' as 项目1,  '收到举报总量' as 项目2,'' as 项目3,'' as 项目4,''as 项目5,sum(iif(area_code='000000',complaintedtotal,0))"+
                " as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',complaintedtotal,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',complaintedtotal,0))"+
                " as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',complaintedtotal,0)) as 县级  "+
                "from   (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) as code2"+
                ",right(area_code,2) as code3,  IIf(IsNull(complainted_total),0,complainted_total) AS complaintedtotal   "+
                "FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all   "+
                "select  '举报' as 项目1,  '按处理对象分类' as 项目2,'供应商' as 项目3,'' as 项目4,''as 项目5,sum(iif(area_code='000000',suppliers,0)) as 中央,"+
                "sum(iif(code1<>'00' and code2='00' and code3='00',suppliers,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',suppliers,0)) as 市级,"+
                "sum(iif(code1<>'00' and code2<>'00' and code3<>'00',suppliers,0)) as 县级   from   (SELECT area_code, Left(area_code,2) AS code1, right(left(area_code,4),2) "+
                "as code2,right(area_code,2) as code3,  IIf(IsNull(suppliers_competitors),0,suppliers_competitors) AS suppliers   "+
                "FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all  "+  
                "select  '举报' as 项目1,  '按处理对象分类' as 项目2,'专家' as 项目3,'' as 项目4,''as 项目5,sum(iif(area_code='000000',suppliers,0)) "+
                "as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',suppliers,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',suppliers,0)) "+
                "as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',suppliers,0)) as 县级   from   (SELECT area_code, Left(area_code,2) AS code1,"+
                "right(left(area_code,4),2) as code2,right(area_code,2) as code3,  IIf(IsNull(EXPERT_QUANTITY),0,EXPERT_QUANTITY) AS suppliers   "+
                "FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all  "+ 
                "select  '举报' as 项目1,  '按处理对象分类' as 项目2,'采购人' as 项目3,'' as 项目4,''as 项目5,sum(iif(area_code='000000',purchasequantity,0))"+
                " as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',purchasequantity,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',purchasequantity,0))"+
                " as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',purchasequantity,0)) as 县级  from   (SELECT area_code, Left(area_code,2)"+
                " AS code1, right(left(area_code,4),2) as code2,right(area_code,2) as code3,  "+
                "IIf(IsNull(purchaser_quantity),0,purchaser_quantity) AS purchasequantity   "+
                "FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all   select  '举报' as 项目1,  "+
                "'按处理对象分类' as 项目2,'集中采购机构' as 项目3,'' as 项目4,''as 项目5,sum(iif(area_code='000000',centralized,0)) as 中央,"+
                "sum(iif(code1<>'00' and code2='00' and code3='00',centralized,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',centralized,0)) "+
                "as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',centralized,0)) as 县级  from   (SELECT area_code, Left(area_code,2) AS code1, "+
                "right(left(area_code,4),2) as code2,right(area_code,2) as code3,  IIf(IsNull(centralized_proc_agencies),0,centralized_proc_agencies) "+
                "AS centralized   FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all   select  '举报' as 项目1,"+
                "  '按处理对象分类' as 项目2,'社会代理机构' as 项目3,'' as 项目4,''as 项目5,sum(iif(area_code='000000',socialagencies,0)) "+
                "as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',socialagencies,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',socialagencies,0)) "+
                "as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',socialagencies,0)) as 县级   from   (SELECT area_code, Left(area_code,2) AS code1,"+
                "right(left(area_code,4),2) as code2,right(area_code,2) as code3,  IIf(IsNull(social_agencies),0,social_agencies) AS socialagencies  " +
                " FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all  "+ 
                "select  '举报' as 项目1,  '按采购方式分类' as 项目2,'公开招标' as 项目3,'' as 项目4,''as 项目5,sum(iif(area_code='000000',purchasequantity,0)) "+
                "as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',purchasequantity,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',purchasequantity,0)) "+
                "as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',purchasequantity,0)) as 县级  from   (SELECT area_code, Left(area_code,2) AS code1, "+
                "right(left(area_code,4),2) as code2,right(area_code,2) as code3,  IIf(IsNull(OPEN_TENDER),0,OPEN_TENDER) AS purchasequantity"+
                "   FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all  "+
                "select  '举报' as 项目1,  '按采购方式分类' as 项目2,'邀请招标' as 项目3,'' as 项目4,''as 项目5,sum(iif(area_code='000000',purchasequantity,0))"+
                " as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',purchasequantity,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',purchasequantity,0))"+
                " as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',purchasequantity,0)) as 县级  from   (SELECT area_code, Left(area_code,2) AS code1, "+
                "right(left(area_code,4),2) as code2,right(area_code,2) as code3,  "+
                "IIf(IsNull(INVITATION_TENDER),0,INVITATION_TENDER) AS purchasequantity  " +
                " FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all  "+
                "select  '举报' as 项目1,  '按采购方式分类' as 项目2,'竞争性谈判' as 项目3,'' as 项目4,''as 项目5,sum(iif(area_code='000000',purchasequantity,0))"+
                " as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',purchasequantity,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',purchasequantity,0)) as 市级,"+
                "sum(iif(code1<>'00' and code2<>'00' and code3<>'00',purchasequantity,0)) as 县级  from   (SELECT area_code, Left(area_code,2) AS code1,"+ 
                " right(left(area_code,4),2) as code2,right(area_code,2) as code3,  IIf(IsNull(COMPETITIVE),0,COMPETITIVE) AS purchasequantity "+
                "   FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all  "+
                "select  '举报' as 项目1,  '按采购方式分类' as 项目2,'询价' as 项目3,'' as 项目4,''as 项目5,sum(iif(area_code='000000',purchasequantity,0)) "+
                "as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',purchasequantity,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',purchasequantity,0)) "+
                "as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',purchasequantity,0)) as 县级  from   (SELECT area_code, Left(area_code,2) AS code1, "+
                "right(left(area_code,4),2) as code2,right(area_code,2) as code3,  IIf(IsNull(INQUIRY),0,INQUIRY) AS purchasequantity  "+ 
                " FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) union all  "+ 
                "select  '举报' as 项目1,  '按采购方式分类' as 项目2,'单一来源' as 项目3,'' as 项目4,''as 项目5,sum(iif(area_code='000000',purchasequantity,0)) "+
                "as 中央,sum(iif(code1<>'00' and code2='00' and code3='00',purchasequantity,0)) as 省级,sum(iif(code1<>'00' and code2<>'00' and code3='00',purchasequantity,0)) "+
                "as 市级,sum(iif(code1<>'00' and code2<>'00' and code3<>'00',purchasequantity,0)) as 县级  from   (SELECT area_code, Left(area_code,2) AS code1,"+
                " right(left(area_code,4),2) as code2,right(area_code,2) as code3,  IIf(IsNull(SINGLE_SOURCE),0,SINGLE_SOURCE) AS purchasequantity  "+
                " FROM STA_PUR_SUPPLIER_COMPLAINTS  WHERE area_code "+
                "like '{0}%' AND TYPE=@Type AND EXECUTESIT_YEAR=@Year AND EXECUTESIT_PERIOD=@Period) ";

            // Only three named values are supplied. Every branch's where clause refers to @Type,
            // @Year and @Period. As in the period lookups, they are sent as text, so period 3
            // becomes "3".
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("Type", type.ToString());
            collection.Add("Year", year.ToString());
            // areaCode must not be null: the EndsWith loop below would throw
            // NullReferenceException before any query runs. A code such as "000100" still ends up
            // in no level column, because 中央 needs exactly '000000' and the other levels need a
            // non-zero code1.
            collection.Add("Period", period.ToString());
            // Trailing "00" parts are cut so the code works as a prefix for its own area and everything
            // under it. For example, "110100" becomes "1101" and matches "110100" and "110105" but
            // not "110200".
            string areaPrefix = areaCode;
            while (areaPrefix.EndsWith("00", StringComparison.Ordinal)) areaPrefix = areaPrefix.Substring(0, areaPrefix.Length - 2);
            // The prefix is written into the text at every like '{0}%' in the statement, not sent
            // as a parameter. Single quotes are doubled so that a quote inside the area code stays
            // within the string literal. For example, "000000" loses all three "00" pairs and
            // becomes "", so the filter is like '%' and records of every area are included.
            string queryString = string.Format(sql, areaPrefix.Replace("'", "''"));
            try
            {
                // Each branch aggregates without GROUP BY, so it yields exactly one row even when
                // no record matches. In that case its sums come back NULL rather than 0, so
                // display code should treat DBNull as zero.
                pDataTable = this.DataAccess.ExecuteDataset(queryString, collection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAttributeItmeByDirTypeCodeAndDirVersion:{1}\nSQL:{2}", "AttributeItmeDal", ex.Message, sql));
                throw ex;
            }

            // The raw table is returned and not converted to models, because its columns are
            // report labels and level sums rather than table columns.
            return pDataTable;
        }
        /// <summary>
        /// 根据地区代码查询采购项目代码
        /// </summary>
        /// <param name="areaCode">地区代码</param>
        /// <returns>采购项目代码集合</returns>
        public List<string> SelectPurStaticsCodeByAeraCode(string areaCode)
        {
            DataTable pDataTable = null;
            List<string> list = new List<string>();
            StringBuilder sql = new StringBuilder();
            // Collects every PUR_STATISTICS_CODE stored under one exact AREA_CODE. It does no
            // prefix matching and applies no filter on type, year or period, so codes from all
            // periods are mixed together.
            sql.Append(" Select PUR_STATISTICS_CODE from STA_PUR_SUPPLIER_COMPLAINTS "+
            " where AREA_CODE=@AreaCode");
            QueryParameterCollection collection = new QueryParameterCollection();
            // A null areaCode is replaced with string.Empty so the parameter always has a value.
            // Rows whose AREA_CODE is NULL are never returned by this lookup.
            collection.Add("@AreaCode", areaCode ?? string.Empty);
            try
            {
                pDataTable = this.DataAccess.ExecuteDataset(sql.ToString(), collection).Tables[0];
                if (pDataTable != null)
                {
                    for (int i = 0; i < pDataTable.Rows.Count; i++)
                    {
                        // Codes are taken with ToString and no Trim, unlike DataRowToModel, so
                        // padded values keep their padding. A NULL code becomes an empty string in
                        // the list.
                        string result = pDataTable.Rows[i]["PUR_STATISTICS_CODE"].ToString();
                        list.Add(result);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged but not rethrown. The caller receives whatever codes were
                // gathered before the failure, so an empty list can mean either that no rows
                // matched or that the query failed.
                Log.Error(string.Format("{0}->SelectAllProByProNameAndUnitName:{1}\nSQL:{2}", "PurPlanProDal", ex.Message, sql));
            }

            return list;
        }
        /// <summary>
        /// 根据统计代码查询投诉
        /// </summary>
        /// <param name="planCode">统计代码</param>
        public StaPurSupplierComplaintsModel SelectByPlanID(string planCode)
        {
            // Looks up a single record by its PUR_STATISTICS_CODE through SelectByCondation, which
            // supplies the logging and the guard that a condition must come with at least one
            // parameter.
            string sql = "PUR_STATISTICS_CODE=@planCode";
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("PlanCode", planCode);

            DataTable pDataTable = this.SelectByCondation(sql, collection);

            // Returns null when no record has the code, so callers must check before use.
            // Otherwise only the first returned row is converted.
            if (pDataTable == null || pDataTable.Rows.Count == 0)
            {
                return null;
            }

            return DataRowToModel(pDataTable.Rows[0]);
        }

    }
}
