/*
 * Reads and writes rows of the T_2_APPLY_MAIN table through the DataAccess object and turns result
 * rows into T2ApplyMainModel objects with DataRowToModel. The search methods build SQL text that
 * starts with ' where 1=1 ' and then appends ' and …' fragments. Each fragment is paired with a
 * named parameter in one QueryParameterCollection that travels with the text. GetConditionByModel
 * turns the filled fields of a model into those fragments. SelectApplyMainByModel adds joins and
 * name filters, then passes everything to the private SelectByModel, which adds the unit
 * restriction and ordering and runs the query. SelectAll, SelectByCondation, Insert, Update and
 * DeleteByCondation log a failure together with its SQL and then rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// T2ApplyMainDal。
    /// 表【T_2_APPLY_MAIN】DAL层。
    /// </summary>
    public class T2ApplyMainDal : DalBase
    {
        /// <summary>
        /// Column list used by SelectAll, SelectByCondation and Insert. Insert pairs it by position
        /// with its own placeholder list. A column added or moved here needs the same change in
        /// that list, in Update's set list and in DataRowToModel.
        /// </summary>
        private const string ColNames = "[ID],[PURCHASE_PLAN_ID],[EDIT_UNIT_ID],[PUR_UNIT_ID],[CUR_ACC_UNIT_ID],[STATE],[TYPE],[IMPORT_DATE],[EDIT_OR_IMPORT],[DATA_SOURCES],[IS_REPAY],[APPLY_FILE_NAME],[APPROVE_CODE],[IS_NEW],[PROJECT_UNIT_NAME],[PROJECT_CODE],[BIDDING_START_DATE],[MORE_THAN_TWENTY_DAYS],[NO_UNREASONABLE_TERM],[LESS_THAN_THREE_UNIT],[REMARK],[CREATE_DATE],[PUR_PLAN_NAME],[PUR_PLAN_TOTAL_MONEY],[BUDGET_PUR_PRO_NAME],[BUDGET_PROJECT_AMOUNT],[BUDGET_INDEX_FILE_CODE],[MODIFY_DATE],[REPORT_DATE],[ATTN_ID],[ATTN_NAME],[CURRENT_STEP],[CURRENT_PROCES_PERSON],[REPLY_DATE],[APPROVAL_FILE_CODE],[IS_3_YEAR_SERV],[THREE_YEAR_TYPE],[REL_PROJ_ID],[IS_ENTRUSTE_RECORD],[THREE_YEAR_STATE],[IS_IMP_RES_EQU]";
        /// <summary>
        /// Table name used when a query gets no table text of its own, and by the insert, update
        /// and delete statements.
        /// </summary>
        private const string TableName = "T_2_APPLY_MAIN";

        #region ==构造函数====================================================================================

        /// <summary>
        /// 构造函数。
        /// </summary>
        public T2ApplyMainDal()
        {
        }
        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="pDataaccess">IDataAccess</param>
        public T2ApplyMainDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion

        #region ==公共属性====================================================================================

        #endregion

        #region ==带条件查询==================================================================================

        /// <summary>
        /// Builds ' and …' fragments for the non-empty fields of ApplyInfo and adds their
        /// parameters to coll; the caller must run the returned text with that same collection. The
        /// text assumes it follows an existing where clause such as ' where 1=1 '. A model with no
        /// filled fields and no dates returns an empty string and leaves coll unchanged.
        /// isManagerEdit only changes how State '2' is matched.
        /// </summary>
        public string GetConditionByModel(bool isManagerEdit, T2ApplyMainModel ApplyInfo, DateTime? detBegin, DateTime? detEnd, QueryParameterCollection coll)
        {
            StringBuilder where = new StringBuilder();
            // Exact match on the primary key; the other overload has no Id filter.
            if (!string.IsNullOrEmpty(ApplyInfo.Id))
            {
                coll.Add(new QueryParameter("@ID", ApplyInfo.Id));
                where.Append(" and T_2_APPLY_MAIN.ID=@ID");
            }
            // Text fields are matched by substring. The value is wrapped in % on both sides, so
            // 'abc' matches 'xabcy'. Any % or _ inside the value also acts as a LIKE wildcard.
            if (!string.IsNullOrEmpty(ApplyInfo.ApplyFileName))
            {
                coll.Add(new QueryParameter("@APPLY_FILE_NAME", "%" + ApplyInfo.ApplyFileName + "%"));
                where.Append(" and T_2_APPLY_MAIN.APPLY_FILE_NAME like @APPLY_FILE_NAME  ");
            }

            // ApproveCode uses the same substring match as ApplyFileName above.
            if (!string.IsNullOrEmpty(ApplyInfo.ApproveCode))
            {
                coll.Add(new QueryParameter("@APPROVE_CODE", "%" + ApplyInfo.ApproveCode + "%"));
                where.Append(" and T_2_APPLY_MAIN.APPROVE_CODE like @APPROVE_CODE ");
            }
            // PurchasePlanId is matched as a substring here, whereas SelectIdByPurPlanId and
            // SelectAllByPurPlanId compare it for equality.
            if (!string.IsNullOrEmpty(ApplyInfo.PurchasePlanId))
            {
                coll.Add(new QueryParameter("@PURCHASE_PLAN_ID", "%" + ApplyInfo.PurchasePlanId + "%"));
                where.Append(" and T_2_APPLY_MAIN.PURCHASE_PLAN_ID like @PURCHASE_PLAN_ID ");
            }
            //PROJECT_UNIT_NAME
            if (!string.IsNullOrEmpty(ApplyInfo.ProjectUnitName))
            {
                coll.Add(new QueryParameter("@PROJECT_UNIT_NAME", "%" + ApplyInfo.ProjectUnitName + "%"));
                where.Append(" and T_2_APPLY_MAIN.PROJECT_UNIT_NAME like @PROJECT_UNIT_NAME ");
            }
            //PROJECT_CODE
            if (!string.IsNullOrEmpty(ApplyInfo.ProjectCode))
            {
                coll.Add(new QueryParameter("@PROJECT_CODE", "%" + ApplyInfo.ProjectCode + "%"));
                where.Append(" and T_2_APPLY_MAIN.PROJECT_CODE like @PROJECT_CODE");
            }
            // State is skipped entirely when empty, so both branches below only run for a
            // non-empty state string.
            if (!string.IsNullOrEmpty(ApplyInfo.State))
            {
                // For a non-manager caller, asking for State '2' widens the match to states '2'
                // and '4' but ties it to PUR_UNIT_ID alone. Any other state, or any state for a
                // manager, becomes an exact STATE match. The comparison with "2" is an exact,
                // case-sensitive string test.
                if (!isManagerEdit && ApplyInfo.State.Equals("2"))
                {
                    // A null PurUnitId is sent as an empty string, so the clause then matches only
                    // rows whose PUR_UNIT_ID equals ''. If PurUnitId is set, the block further
                    // down still adds its own PUR_UNIT_ID or EDIT_UNIT_ID clause, and both clauses
                    // must hold.
                    coll.Add(new QueryParameter("@STATE_PUR_UNIT_ID", ApplyInfo.PurUnitId ?? string.Empty));
                    where.Append(" and ((T_2_APPLY_MAIN.STATE = '2' or T_2_APPLY_MAIN.STATE = '4') and T_2_APPLY_MAIN.PUR_UNIT_ID=@STATE_PUR_UNIT_ID)");
                }
                else
                {
                    coll.Add(new QueryParameter("@STATE", ApplyInfo.State));
                    where.Append(" and T_2_APPLY_MAIN.STATE = @STATE ");
                }
            }
            // Type, IsRepay, EditUnitId, CurAccUnitId and IsImpResEqu are exact equality filters,
            // each added only when its field is non-empty.
            if (!string.IsNullOrEmpty(ApplyInfo.Type))
            {
                coll.Add(new QueryParameter("@TYPE", ApplyInfo.Type));
                where.Append(" and T_2_APPLY_MAIN.TYPE = @TYPE ");
            }
            if (!string.IsNullOrEmpty(ApplyInfo.IsRepay))
            {
                coll.Add(new QueryParameter("@IS_REPAY", ApplyInfo.IsRepay));
                where.Append(" and T_2_APPLY_MAIN.IS_REPAY = @IS_REPAY ");
            }
            // @EDIT_UNIT_ID is taken here; the PurUnitId block below therefore names its
            // editing-unit parameter @EDIT_UNIT_ID1 so both can sit in coll together.
            if (!string.IsNullOrEmpty(ApplyInfo.EditUnitId))
            {
                coll.Add(new QueryParameter("@EDIT_UNIT_ID", ApplyInfo.EditUnitId));
                where.Append(" and T_2_APPLY_MAIN.EDIT_UNIT_ID = @EDIT_UNIT_ID ");
            }
            if (!string.IsNullOrEmpty(ApplyInfo.CurAccUnitId))
            {
                coll.Add(new QueryParameter("@CUR_ACC_UNIT_ID", ApplyInfo.CurAccUnitId));
                where.Append(" and T_2_APPLY_MAIN.CUR_ACC_UNIT_ID = @CUR_ACC_UNIT_ID ");
            }
            // A unit id matches rows where that unit is either the purchasing unit or the editing
            // unit. The OR pair is wrapped in parentheses so it combines with the other fragments
            // as a single AND term.
            if (!string.IsNullOrEmpty(ApplyInfo.PurUnitId))
            {
                coll.Add(new QueryParameter("@PUR_UNIT_ID", ApplyInfo.PurUnitId));
                coll.Add(new QueryParameter("@EDIT_UNIT_ID1", ApplyInfo.PurUnitId));
                where.Append(" and (T_2_APPLY_MAIN.PUR_UNIT_ID = @PUR_UNIT_ID OR T_2_APPLY_MAIN.EDIT_UNIT_ID = @EDIT_UNIT_ID1) \r\n ");
            }
            // Only this overload filters on IsImpResEqu.
            if (!string.IsNullOrEmpty(ApplyInfo.IsImpResEqu))
            {
                coll.Add(new QueryParameter("@IS_IMP_RES_EQU", ApplyInfo.IsImpResEqu));
                where.Append(" and T_2_APPLY_MAIN.IS_IMP_RES_EQU = @IS_IMP_RES_EQU ");
            }

            string startOfMonthDX = "";
            // A CreateDate on the model selects that whole calendar month and takes priority:
            // detBegin and detEnd are then ignored.
            if (!ObjectExtra.IsNullOrDBNull(ApplyInfo.CreateDate))
            {
                // Example: a CreateDate on the 17th of a month gives a start on the 1st of that
                // month and, via AddMonths(1), an end on the 1st of the next month. For December
                // the end rolls into January of the following year. The end bound is exclusive, so
                // the last moment of the month is still included.
                DateTime monthStart = new DateTime(ApplyInfo.CreateDate.Value.Year, ApplyInfo.CreateDate.Value.Month, 1);
                coll.Add(new QueryParameter("@CREATE_DATE_START", monthStart));
                coll.Add(new QueryParameter("@CREATE_DATE_END", monthStart.AddMonths(1)));
                where.Append(" and T_2_APPLY_MAIN.CREATE_DATE >= @CREATE_DATE_START and T_2_APPLY_MAIN.CREATE_DATE < @CREATE_DATE_END \r\n");

            }
            else
            {
                // Without a CreateDate, either bound may be given alone. detBegin is inclusive and
                // detEnd exclusive, and both are passed as DateTime values.
                if (!ObjectExtra.IsNullOrDBNull(detBegin))
                {
                    coll.Add(new QueryParameter("@CREATE_DATE_START", detBegin.Value));
                    where.Append(" and T_2_APPLY_MAIN.CREATE_DATE >= @CREATE_DATE_START ");
                }
                // Giving detBegin and detEnd as the same instant matches nothing, because the
                // range is half-open.
                if (!ObjectExtra.IsNullOrDBNull(detEnd))
                {
                    coll.Add(new QueryParameter("@CREATE_DATE_END", detEnd.Value));
                    where.Append(" and T_2_APPLY_MAIN.CREATE_DATE < @CREATE_DATE_END ");
                }
            }
            return where.ToString();
        }

        /// <summary>
        /// Same filter building as the overload above, without the Id filter, the IsImpResEqu
        /// filter and the manager-dependent State handling. It also differs in passing the month
        /// bounds as text rather than DateTime values. The same coll ownership rule applies: the
        /// returned fragments are only usable with the parameters added here.
        /// </summary>
        public string GetConditionByModel(T2ApplyMainModel ApplyInfo, DateTime? detBegin, DateTime? detEnd, QueryParameterCollection coll)
        {
            StringBuilder where = new StringBuilder();
            // Substring matches, as in the other overload: each value is wrapped in % on both
            // sides.
            if (!string.IsNullOrEmpty(ApplyInfo.ApplyFileName))
            {
                coll.Add(new QueryParameter("@APPLY_FILE_NAME", "%" + ApplyInfo.ApplyFileName + "%"));
                where.Append(" and T_2_APPLY_MAIN.APPLY_FILE_NAME like @APPLY_FILE_NAME ");
            }

            if (!string.IsNullOrEmpty(ApplyInfo.ApproveCode))
            {
                coll.Add(new QueryParameter("@APPROVE_CODE", "%" + ApplyInfo.ApproveCode + "%"));
                where.Append(" and T_2_APPLY_MAIN.APPROVE_CODE like @APPROVE_CODE ");
            }
            if (!string.IsNullOrEmpty(ApplyInfo.PurchasePlanId))
            {
                coll.Add(new QueryParameter("@PURCHASE_PLAN_ID", "%" + ApplyInfo.PurchasePlanId + "%"));
                where.Append(" and T_2_APPLY_MAIN.PURCHASE_PLAN_ID like @PURCHASE_PLAN_ID ");
            }
            //PROJECT_UNIT_NAME
            if (!string.IsNullOrEmpty(ApplyInfo.ProjectUnitName))
            {
                coll.Add(new QueryParameter("@PROJECT_UNIT_NAME", "%" + ApplyInfo.ProjectUnitName + "%"));
                where.Append(" and T_2_APPLY_MAIN.PROJECT_UNIT_NAME like @PROJECT_UNIT_NAME ");
            }
            //PROJECT_CODE
            if (!string.IsNullOrEmpty(ApplyInfo.ProjectCode))
            {
                coll.Add(new QueryParameter("@PROJECT_CODE", "%" + ApplyInfo.ProjectCode + "%"));
                where.Append(" and T_2_APPLY_MAIN.PROJECT_CODE like @PROJECT_CODE ");
            }
            // State is always an exact match here; '2' gets no special treatment.
            if (!string.IsNullOrEmpty(ApplyInfo.State))
            {
                coll.Add(new QueryParameter("@STATE", ApplyInfo.State));
                where.Append(" and T_2_APPLY_MAIN.STATE = @STATE ");
            }
            if (!string.IsNullOrEmpty(ApplyInfo.Type))
            {
                coll.Add(new QueryParameter("@TYPE", ApplyInfo.Type));
                where.Append(" and T_2_APPLY_MAIN.TYPE = @TYPE ");
            }
            if (!string.IsNullOrEmpty(ApplyInfo.IsRepay))
            {
                coll.Add(new QueryParameter("@IS_REPAY", ApplyInfo.IsRepay));
                where.Append(" and T_2_APPLY_MAIN.IS_REPAY = @IS_REPAY ");
            }
            if (!string.IsNullOrEmpty(ApplyInfo.EditUnitId))
            {
                coll.Add(new QueryParameter("@EDIT_UNIT_ID", ApplyInfo.EditUnitId));
                where.Append(" and T_2_APPLY_MAIN.EDIT_UNIT_ID = @EDIT_UNIT_ID ");
            }
            if (!string.IsNullOrEmpty(ApplyInfo.CurAccUnitId))
            {
                coll.Add(new QueryParameter("@CUR_ACC_UNIT_ID", ApplyInfo.CurAccUnitId));
                where.Append(" and T_2_APPLY_MAIN.CUR_ACC_UNIT_ID = @CUR_ACC_UNIT_ID ");
            }
            // Same purchasing-or-editing unit pairing as above, again with @EDIT_UNIT_ID1 so it
            // cannot collide with @EDIT_UNIT_ID.
            if (!string.IsNullOrEmpty(ApplyInfo.PurUnitId))
            {
                coll.Add(new QueryParameter("@PUR_UNIT_ID", ApplyInfo.PurUnitId));
                coll.Add(new QueryParameter("@EDIT_UNIT_ID1", ApplyInfo.PurUnitId));
                where.Append(" and (T_2_APPLY_MAIN.PUR_UNIT_ID = @PUR_UNIT_ID OR T_2_APPLY_MAIN.EDIT_UNIT_ID = @EDIT_UNIT_ID1) \r\n ");
            }

            string startOfMonthDX = "";
            if (!ObjectExtra.IsNullOrDBNull(ApplyInfo.CreateDate))
            {
                // The month bounds are sent as strings of the form year-month-01, leaving their
                // conversion to a date to the database when it compares them with CREATE_DATE. The
                // end bound applies AddMonths(1) before formatting, so a December CreateDate gives
                // an end in January of the next year.
                startOfMonthDX = ApplyInfo.CreateDate.Value.ToString("yyyy-MM-01");
                coll.Add(new QueryParameter("@CREATE_DATE_START", startOfMonthDX));
                startOfMonthDX = ApplyInfo.CreateDate.Value.AddMonths(1).ToString("yyyy-MM-01");
                coll.Add(new QueryParameter("@CREATE_DATE_END", startOfMonthDX));
                where.Append(" and T_2_APPLY_MAIN.CREATE_DATE >= @CREATE_DATE_START and T_2_APPLY_MAIN.CREATE_DATE < @CREATE_DATE_END \r\n");

            }
            else
            {
                // Without a CreateDate the explicit bounds are used, passed as DateTime values as
                // in the other overload.
                if (!ObjectExtra.IsNullOrDBNull(detBegin))
                {
                    coll.Add(new QueryParameter("@CREATE_DATE_START", detBegin.Value));
                    where.Append(" and T_2_APPLY_MAIN.CREATE_DATE >= @CREATE_DATE_START ");
                }
                if (!ObjectExtra.IsNullOrDBNull(detEnd))
                {
                    coll.Add(new QueryParameter("@CREATE_DATE_END", detEnd.Value));
                    where.Append(" and T_2_APPLY_MAIN.CREATE_DATE < @CREATE_DATE_END ");
                }
            }
            return where.ToString();

        }

        /// <summary>
        /// Convenience search using only the model's own filters: default table, no extra fields or
        /// where text, no unit restriction, not in manager mode, and no date range beyond the
        /// model's CreateDate.
        /// </summary>
        public DataTable SelectByModel(T2ApplyMainModel ApplyInfo)
        {
            return SelectByModel(ApplyInfo, false, null, "", "", "", null, null);
        }


        /// <summary>
        /// 根据PurchasePlanID查询对应的采购申请ID
        /// </summary>
        /// <param name="purPlanId"></param>
        /// <returns></returns>
        public string SelectIdByPurPlanId(string purPlanId)
        {
            StringBuilder strSql = new StringBuilder();
            // Exact match on PURCHASE_PLAN_ID with no ordering.
            strSql.Append("select ID from T_2_APPLY_MAIN where PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID");
            QueryParameterCollection coll = new QueryParameterCollection();
            coll.Add("@PURCHASE_PLAN_ID", purPlanId);
            DataTable dt = DataAccess.ExecuteDataset(strSql.ToString(), coll).Tables[0];
            // Returns the ID of the first returned row as a string, or null when no row matches.
            // Because there is no ordering, the database decides which ID is returned when several
            // rows match.
            if (dt.Rows.Count > 0)
                return DataAccess.ExecuteDataset(strSql.ToString(), coll).Tables[0].Rows[0][0].ToString();
            else
                return null;
        }

        /// <summary>
        /// 查询采购计划对应的所有采购申请
        /// </summary>
        /// <param name="purPlanId"></param>
        /// <returns></returns>
        public List<T2ApplyMainModel> SelectAllByPurPlanId(string purPlanId)
        {

            StringBuilder strSql = new StringBuilder();
            // Exact plan match that leaves out rows whose TYPE is '1' or '4'. Rows with a null
            // TYPE are also left out, because a <> comparison with null is not true in SQL.
            strSql.Append("select * from T_2_APPLY_MAIN where PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID and TYPE<>'1' and TYPE<>'4' ");
            QueryParameterCollection coll = new QueryParameterCollection();
            coll.Add("@PURCHASE_PLAN_ID", purPlanId);
            DataTable dt = DataAccess.ExecuteDataset(strSql.ToString(), coll).Tables[0];
            // Each row is mapped through DataRowToModel. An unknown plan id gives an empty list,
            // not null.
            List<T2ApplyMainModel> listRet = new List<T2ApplyMainModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                listRet.Add(this.DataRowToModel(dr));
            }
            return listRet;

        }

        /// <summary>
        /// 带条件的查询
        /// </summary>
        /// <param name="ApplyInfo"></param>
        /// <returns></returns>
        public DataTable SelectByModel(T2ApplyMainModel ApplyInfo, bool isManagerEdit, PurchaseUnitModel purUnit, string table, string where, string fields, DateTime? detBegin, DateTime? detEnd)
        {
            // Public entry point: starts a fresh parameter collection, so any where text passed
            // here must not need parameters, then delegates to the private overload.
            return SelectByModel(ApplyInfo, isManagerEdit, purUnit, table, where, new QueryParameterCollection(), fields, detBegin, detEnd);
        }

        /// <summary>
        /// Assembles the final statement in this order: select T_2_APPLY_MAIN.* plus any extra
        /// fields, then the given table text or T_2_APPLY_MAIN, then ' where 1=1 '. The caller's
        /// where text, the model conditions and an optional unit restriction follow, and rows are
        /// ordered newest CREATE_DATE first. table, where and fields are inserted as raw SQL text.
        /// </summary>
        private DataTable SelectByModel(T2ApplyMainModel ApplyInfo, bool isManagerEdit, PurchaseUnitModel purUnit, string table, string where, QueryParameterCollection coll, string fields, DateTime? detBegin, DateTime? detEnd)
        {
            StringBuilder strSql = new StringBuilder();
            // The base column set is always T_2_APPLY_MAIN.*, so any table text must contain
            // T_2_APPLY_MAIN under that name.
            strSql.Append(string.Format("select {0} ", "T_2_APPLY_MAIN.* "));
            // fields is appended right after 'T_2_APPLY_MAIN.* ', so it must begin with a comma,
            // as in SelectApplyMainByModel.
            if (!string.IsNullOrEmpty(fields)) strSql.Append(fields);
            if (!string.IsNullOrEmpty(table)) strSql.Append(string.Format(" from {0}", table));
            else strSql.Append(string.Format(" from {0}", TableName));
            // The '1=1' lets every following fragment start with ' and ', whether or not any
            // fragment came before it.
            strSql.Append(string.Format(" where 1=1 "));
            // The caller's where text comes before the model conditions, and both use coll, so
            // their parameter names must not clash.
            if (!string.IsNullOrEmpty(where)) strSql.Append(where);
            string condation = GetConditionByModel(isManagerEdit, ApplyInfo, detBegin, detEnd, coll);
            if (!string.IsNullOrEmpty(condation)) strSql.Append(condation);
            // With a unit given, rows must belong to it as purchasing or editing unit. In manager
            // mode, rows whose CUR_ACC_UNIT_ID is the unit itself or its parent also qualify. The
            // @UNIT_ names keep these parameters apart from the @PUR_UNIT_ID and @EDIT_UNIT_ID1
            // that GetConditionByModel may already have added.
            if (!ObjectExtra.IsNullOrDBNull(purUnit))
            {
                // A null PurUnitId is sent as an empty string for both comparisons.
                coll.Add(new QueryParameter("@UNIT_PUR_UNIT_ID", purUnit.PurUnitId ?? string.Empty));
                coll.Add(new QueryParameter("@UNIT_EDIT_UNIT_ID", purUnit.PurUnitId ?? string.Empty));
                strSql.Append(
                     "  and (T_2_APPLY_MAIN.PUR_UNIT_ID = @UNIT_PUR_UNIT_ID or T_2_APPLY_MAIN.EDIT_UNIT_ID=@UNIT_EDIT_UNIT_ID ");

                // The parenthesis opened above is closed in both branches, so the OR group stays
                // one AND term.
                if (isManagerEdit)
                {
                    coll.Add(new QueryParameter("@UNIT_CUR_ACC_UNIT_ID", purUnit.PurUnitId ?? string.Empty));
                    // ParentUnitId likewise falls back to an empty string when null.
                    coll.Add(new QueryParameter("@UNIT_PARENT_UNIT_ID", purUnit.ParentUnitId ?? string.Empty));
                    strSql.Append("  or T_2_APPLY_MAIN.CUR_ACC_UNIT_ID = @UNIT_CUR_ACC_UNIT_ID or T_2_APPLY_MAIN.CUR_ACC_UNIT_ID = @UNIT_PARENT_UNIT_ID)");
                }
                else strSql.Append(")");
            }
            // Ordering is fixed here and cannot be changed by callers.
            strSql.Append(" order by T_2_APPLY_MAIN.CREATE_DATE desc ");
            // Only the first result table is returned. Errors are not logged in this method; they
            // go straight to the caller.
            return DataAccess.ExecuteDataset(strSql.ToString(), coll).Tables[0];
        }

        /// <summary>
        /// 带条件的查询
        /// </summary>
        /// <param name="ApplyInfo"></param>
        /// <returns></returns>
        public DataTable SelectApplyMainByModel(T2ApplyMainModel ApplyInfo, string ProjectName, string PurUnitName, bool isManagerEdit, PurchaseUnitModel Unit, DateTime? detBegin, DateTime? detEnd, bool isApprovaled)
        {

            // Joins each application to its purchase plan and its purchasing unit with left joins,
            // so an application without a matching plan or unit still appears, with nulls in the
            // joined columns. fields appends IMPORT_DATE again from T_2_APPLY_MAIN and every
            // PURCHASE_PLAN column after T_2_APPLY_MAIN.*.
            string fields = " ,T_2_APPLY_MAIN.IMPORT_DATE as IMPORT_DATE ,PURCHASE_PLAN.* ";
            string table = " ((T_2_APPLY_MAIN LEFT JOIN PURCHASE_PLAN ON T_2_APPLY_MAIN.PURCHASE_PLAN_ID = PURCHASE_PLAN.PURCHASE_PLAN_ID) " +
                         "LEFT JOIN PURCHASE_UNIT ON T_2_APPLY_MAIN.PUR_UNIT_ID = PURCHASE_UNIT.PUR_UNIT_ID)";
            // Filters built here go into where and coll, and both travel into SelectByModel; this
            // is why the private overload that accepts a collection exists.
            string where = "";
            QueryParameterCollection coll = new QueryParameterCollection();
            // ProjectName filters on the joined plan and PurUnitName on the joined unit, both by
            // substring. Under a left join, a row with no plan or no unit drops out once such a
            // filter is set, because LIKE on null is not true.
            if (!string.IsNullOrEmpty(ProjectName))
            {
                coll.Add(new QueryParameter("@PROJECT_NAME", "%" + ProjectName + "%"));
                where += " and PURCHASE_PLAN.PROJECT_NAME like @PROJECT_NAME ";
            }
            if (!string.IsNullOrEmpty(PurUnitName))
            {
                coll.Add(new QueryParameter("@UNIT_NAME", "%" + PurUnitName + "%"));
                where += " and PURCHASE_UNIT.UNIT_NAME like @UNIT_NAME ";
            }

            // For approved searches with a unit, only rows whose unit tree code starts with the
            // given unit's code pass. For example, code '01' plus '%' matches '01' and '0102' but
            // not '02'. A null code becomes '%' alone, which matches any non-null code.
            if (isApprovaled && !ObjectExtra.IsNullOrDBNull(Unit))
            {
                coll.Add(new QueryParameter("@BUG_RAL_TREE_CODE", (Unit.BugRalTreeCode ?? string.Empty) + "%"));
                where += " and PURCHASE_UNIT.BUG_RAL_TREE_CODE like @BUG_RAL_TREE_CODE ";
            }
            // Unit is also passed on as purUnit, so the unit and manager restriction in
            // SelectByModel applies on top of the tree-code filter.
            return SelectByModel(ApplyInfo, isManagerEdit, Unit, table, where, coll, fields, detBegin, detEnd);
        }

        #endregion ==带条件查询开始==================================================================================

        #region ==公共方法====================================================================================
        /// <summary>
        /// 获取指定条件记录集。
        /// </summary>
        /// <returns>List</returns>
        public List<T2ApplyMainModel> SelectAll()
        {
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both database types get the same statement text.
                if (PersistenceProperty.DatabaseType == DatabaseType.AccessDb)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // No where clause: every row of the table is loaded and mapped.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                // The message and the failing SQL are logged before the exception is rethrown to
                // the caller.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "T2ApplyMainDal", ex.Message, sql));
                throw ex;
            }
            // Mapping runs after the try block, so a failure while mapping is not logged here. The
            // list is sized to the row count up front.
            List<T2ApplyMainModel> listRet = new List<T2ApplyMainModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                listRet.Add(DataRowToModel(dr));
            }
            return listRet;
        }
        /// <summary>
        /// 获取指定条件记录集。
        /// </summary>
        /// <param name="pCondation">查询条件。</param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // A condition without parameters is refused, even if its text is complete. The
            // condition text goes straight after 'where', so it must be valid SQL over
            // T_2_APPLY_MAIN, with parameter names that match pCollection.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("T2ApplyMainDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                // As in SelectAll, both database types get the same text.
                if (PersistenceProperty.DatabaseType == DatabaseType.AccessDb)
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Returns the first result table, which may have no rows.
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "T2ApplyMainDal", ex.Message, sql));
                throw ex;
            }
            return dt;
        }


        /// <summary>
        /// 返回对象。
        /// </summary>
        /// <param name="pId"></param>
        /// <returns></returns>
        public T2ApplyMainModel SelectOneByPrimary(string pId)
        {
            QueryParameterCollection coll = new QueryParameterCollection();
            coll.Add("@ID", pId);           
            // Goes through SelectByCondation, so a failing lookup is logged there.
            DataTable dt = SelectByCondation("ID=@ID", coll);
            // Only the first matching row is mapped; no match gives null.
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 插入一条记录。
        /// </summary>
        /// <param name="pT2ApplyMain">Model</param>
        /// <returns>bool</returns>
        public bool Insert(T2ApplyMainModel pT2ApplyMain)
        {
            bool result = false;
            string sql = string.Empty;

            #region    字段和值列表

            // Placeholders in the same order as ColNames; each value is then bound by name below.
            string vals = "@ID,@PURCHASE_PLAN_ID,@EDIT_UNIT_ID,@PUR_UNIT_ID,@CUR_ACC_UNIT_ID,@STATE,@TYPE,@IMPORT_DATE,@EDIT_OR_IMPORT,@DATA_SOURCES,@IS_REPAY,@APPLY_FILE_NAME,@APPROVE_CODE,@IS_NEW,@PROJECT_UNIT_NAME,@PROJECT_CODE,@BIDDING_START_DATE,@MORE_THAN_TWENTY_DAYS,@NO_UNREASONABLE_TERM,@LESS_THAN_THREE_UNIT,@REMARK,@CREATE_DATE,@PUR_PLAN_NAME,@PUR_PLAN_TOTAL_MONEY,@BUDGET_PUR_PRO_NAME,@BUDGET_PROJECT_AMOUNT,@BUDGET_INDEX_FILE_CODE,@MODIFY_DATE,@REPORT_DATE,@ATTN_ID,@ATTN_NAME,@CURRENT_STEP,@CURRENT_PROCES_PERSON,@REPLY_DATE,@APPROVAL_FILE_CODE,@IS_3_YEAR_SERV,@THREE_YEAR_TYPE,@REL_PROJ_ID,@IS_ENTRUSTE_RECORD,@THREE_YEAR_STATE,@IS_IMP_RES_EQU";

            string cols = ColNames;

            #endregion ==========================

            try
            {
                // Both branches produce the same insert text.
                if (PersistenceProperty.DatabaseType == DatabaseType.AccessDb)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, cols, vals);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, cols, vals);
                }
                QueryParameterCollection coll = new QueryParameterCollection();

                #region    添加参数
                // Each empty string field is turned into null on the passed model itself, so the
                // caller's object shows nulls afterwards. Whitespace-only strings are kept as they
                // are. ID is written from the model like any other column.
                if (pT2ApplyMain.Id != null && pT2ApplyMain.Id.Length == 0) { pT2ApplyMain.Id = null; }
                coll.Add("@ID", pT2ApplyMain.Id);
                if (pT2ApplyMain.PurchasePlanId != null && pT2ApplyMain.PurchasePlanId.Length == 0) { pT2ApplyMain.PurchasePlanId = null; }
                coll.Add("@PURCHASE_PLAN_ID", pT2ApplyMain.PurchasePlanId);
                if (pT2ApplyMain.EditUnitId != null && pT2ApplyMain.EditUnitId.Length == 0) { pT2ApplyMain.EditUnitId = null; }
                coll.Add("@EDIT_UNIT_ID", pT2ApplyMain.EditUnitId);
                if (pT2ApplyMain.PurUnitId != null && pT2ApplyMain.PurUnitId.Length == 0) { pT2ApplyMain.PurUnitId = null; }
                coll.Add("@PUR_UNIT_ID", pT2ApplyMain.PurUnitId);
                if (pT2ApplyMain.CurAccUnitId != null && pT2ApplyMain.CurAccUnitId.Length == 0) { pT2ApplyMain.CurAccUnitId = null; }
                coll.Add("@CUR_ACC_UNIT_ID", pT2ApplyMain.CurAccUnitId);
                if (pT2ApplyMain.State != null && pT2ApplyMain.State.Length == 0) { pT2ApplyMain.State = null; }
                coll.Add("@STATE", pT2ApplyMain.State);
                if (pT2ApplyMain.Type != null && pT2ApplyMain.Type.Length == 0) { pT2ApplyMain.Type = null; }
                coll.Add("@TYPE", pT2ApplyMain.Type);
                // Date and numeric fields are passed as they are, without the empty-to-null step
                // applied to strings.
                coll.Add("@IMPORT_DATE", pT2ApplyMain.ImportDate);
                if (pT2ApplyMain.EditOrImport != null && pT2ApplyMain.EditOrImport.Length == 0) { pT2ApplyMain.EditOrImport = null; }
                coll.Add("@EDIT_OR_IMPORT", pT2ApplyMain.EditOrImport);
                if (pT2ApplyMain.DataSources != null && pT2ApplyMain.DataSources.Length == 0) { pT2ApplyMain.DataSources = null; }
                coll.Add("@DATA_SOURCES", pT2ApplyMain.DataSources);
                if (pT2ApplyMain.IsRepay != null && pT2ApplyMain.IsRepay.Length == 0) { pT2ApplyMain.IsRepay = null; }
                coll.Add("@IS_REPAY", pT2ApplyMain.IsRepay);
                if (pT2ApplyMain.ApplyFileName != null && pT2ApplyMain.ApplyFileName.Length == 0) { pT2ApplyMain.ApplyFileName = null; }
                coll.Add("@APPLY_FILE_NAME", pT2ApplyMain.ApplyFileName);
                if (pT2ApplyMain.ApproveCode != null && pT2ApplyMain.ApproveCode.Length == 0) { pT2ApplyMain.ApproveCode = null; }
                coll.Add("@APPROVE_CODE", pT2ApplyMain.ApproveCode);
                if (pT2ApplyMain.IsNew != null && pT2ApplyMain.IsNew.Length == 0) { pT2ApplyMain.IsNew = null; }
                coll.Add("@IS_NEW", pT2ApplyMain.IsNew);
                if (pT2ApplyMain.ProjectUnitName != null && pT2ApplyMain.ProjectUnitName.Length == 0) { pT2ApplyMain.ProjectUnitName = null; }
                coll.Add("@PROJECT_UNIT_NAME", pT2ApplyMain.ProjectUnitName);
                if (pT2ApplyMain.ProjectCode != null && pT2ApplyMain.ProjectCode.Length == 0) { pT2ApplyMain.ProjectCode = null; }
                coll.Add("@PROJECT_CODE", pT2ApplyMain.ProjectCode);
                coll.Add("@BIDDING_START_DATE", pT2ApplyMain.BiddingStartDate);
                if (pT2ApplyMain.MoreThanTwentyDays != null && pT2ApplyMain.MoreThanTwentyDays.Length == 0) { pT2ApplyMain.MoreThanTwentyDays = null; }
                coll.Add("@MORE_THAN_TWENTY_DAYS", pT2ApplyMain.MoreThanTwentyDays);
                if (pT2ApplyMain.NoUnreasonableTerm != null && pT2ApplyMain.NoUnreasonableTerm.Length == 0) { pT2ApplyMain.NoUnreasonableTerm = null; }
                coll.Add("@NO_UNREASONABLE_TERM", pT2ApplyMain.NoUnreasonableTerm);
                if (pT2ApplyMain.LessThanThreeUnit != null && pT2ApplyMain.LessThanThreeUnit.Length == 0) { pT2ApplyMain.LessThanThreeUnit = null; }
                coll.Add("@LESS_THAN_THREE_UNIT", pT2ApplyMain.LessThanThreeUnit);
                if (pT2ApplyMain.Remark != null && pT2ApplyMain.Remark.Length == 0) { pT2ApplyMain.Remark = null; }
                coll.Add("@REMARK", pT2ApplyMain.Remark);
                coll.Add("@CREATE_DATE", pT2ApplyMain.CreateDate);
                if (pT2ApplyMain.PurPlanName != null && pT2ApplyMain.PurPlanName.Length == 0) { pT2ApplyMain.PurPlanName = null; }
                coll.Add("@PUR_PLAN_NAME", pT2ApplyMain.PurPlanName);
                coll.Add("@PUR_PLAN_TOTAL_MONEY", pT2ApplyMain.PurPlanTotalMoney);
                if (pT2ApplyMain.BudgetPurProName != null && pT2ApplyMain.BudgetPurProName.Length == 0) { pT2ApplyMain.BudgetPurProName = null; }
                coll.Add("@BUDGET_PUR_PRO_NAME", pT2ApplyMain.BudgetPurProName);
                coll.Add("@BUDGET_PROJECT_AMOUNT", pT2ApplyMain.BudgetProjectAmount);
                if (pT2ApplyMain.BudgetIndexFileCode != null && pT2ApplyMain.BudgetIndexFileCode.Length == 0) { pT2ApplyMain.BudgetIndexFileCode = null; }
                coll.Add("@BUDGET_INDEX_FILE_CODE", pT2ApplyMain.BudgetIndexFileCode);
                coll.Add("@MODIFY_DATE", pT2ApplyMain.ModifyDate);
                coll.Add("@REPORT_DATE", pT2ApplyMain.ReportDate);
                if (pT2ApplyMain.AttnId != null && pT2ApplyMain.AttnId.Length == 0) { pT2ApplyMain.AttnId = null; }
                coll.Add("@ATTN_ID", pT2ApplyMain.AttnId);
                if (pT2ApplyMain.AttnName != null && pT2ApplyMain.AttnName.Length == 0) { pT2ApplyMain.AttnName = null; }
                coll.Add("@ATTN_NAME", pT2ApplyMain.AttnName);
                if (pT2ApplyMain.CurrentStep != null && pT2ApplyMain.CurrentStep.Length == 0) { pT2ApplyMain.CurrentStep = null; }
                coll.Add("@CURRENT_STEP", pT2ApplyMain.CurrentStep);
                if (pT2ApplyMain.CurrentProcesPerson != null && pT2ApplyMain.CurrentProcesPerson.Length == 0) { pT2ApplyMain.CurrentProcesPerson = null; }
                coll.Add("@CURRENT_PROCES_PERSON", pT2ApplyMain.CurrentProcesPerson);
                coll.Add("@REPLY_DATE", pT2ApplyMain.ReplyDate);
                if (pT2ApplyMain.ApprovalFileCode != null && pT2ApplyMain.ApprovalFileCode.Length == 0) { pT2ApplyMain.ApprovalFileCode = null; }
                coll.Add("@APPROVAL_FILE_CODE", pT2ApplyMain.ApprovalFileCode);
                if (pT2ApplyMain.Is3YearServ != null && pT2ApplyMain.Is3YearServ.Length == 0) { pT2ApplyMain.Is3YearServ = null; }
                coll.Add("@IS_3_YEAR_SERV", pT2ApplyMain.Is3YearServ);
                if (pT2ApplyMain.ThreeYearType != null && pT2ApplyMain.ThreeYearType.Length == 0) { pT2ApplyMain.ThreeYearType = null; }
                coll.Add("@THREE_YEAR_TYPE", pT2ApplyMain.ThreeYearType);
                if (pT2ApplyMain.RelProjId != null && pT2ApplyMain.RelProjId.Length == 0) { pT2ApplyMain.RelProjId = null; }
                coll.Add("@REL_PROJ_ID", pT2ApplyMain.RelProjId);
                if (pT2ApplyMain.IsEntrusteRecord != null && pT2ApplyMain.IsEntrusteRecord.Length == 0) { pT2ApplyMain.IsEntrusteRecord = null; }
                coll.Add("@IS_ENTRUSTE_RECORD", pT2ApplyMain.IsEntrusteRecord);
                if (pT2ApplyMain.ThreeYearState != null && pT2ApplyMain.ThreeYearState.Length == 0) { pT2ApplyMain.ThreeYearState = null; }
                coll.Add("@THREE_YEAR_STATE", pT2ApplyMain.ThreeYearState);
                if (pT2ApplyMain.IsImpResEqu != null && pT2ApplyMain.IsImpResEqu.Length == 0) { pT2ApplyMain.IsImpResEqu = null; }
                coll.Add("@IS_IMP_RES_EQU", pT2ApplyMain.IsImpResEqu);
                #endregion 

                // True when the database reports at least one affected row.
                result = DataAccess.ExecuteNonQuery(sql, coll) > 0;
            }
            catch (Exception ex)
            {
                // Logged with the statement text, then rethrown.
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "T2ApplyMainDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// 更新一条记录。
        /// </summary>
        /// <param name="pT2ApplyMain">Model</param>
        /// <returns>bool</returns>
        public bool Update(T2ApplyMainModel pT2ApplyMain)
        {
            bool result = false;
            string sql = string.Empty;

            #region    字段和值列表
            // Every column except ID is overwritten, CREATE_DATE included. A partially filled
            // model therefore writes whatever its unset properties hold into those columns.
            string colsAndVals = "[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[EDIT_UNIT_ID]=@EDIT_UNIT_ID,[PUR_UNIT_ID]=@PUR_UNIT_ID,[CUR_ACC_UNIT_ID]=@CUR_ACC_UNIT_ID,[STATE]=@STATE,[TYPE]=@TYPE,[IMPORT_DATE]=@IMPORT_DATE,[EDIT_OR_IMPORT]=@EDIT_OR_IMPORT,[DATA_SOURCES]=@DATA_SOURCES,[IS_REPAY]=@IS_REPAY,[APPLY_FILE_NAME]=@APPLY_FILE_NAME,[APPROVE_CODE]=@APPROVE_CODE,[IS_NEW]=@IS_NEW,[PROJECT_UNIT_NAME]=@PROJECT_UNIT_NAME,[PROJECT_CODE]=@PROJECT_CODE,[BIDDING_START_DATE]=@BIDDING_START_DATE,[MORE_THAN_TWENTY_DAYS]=@MORE_THAN_TWENTY_DAYS,[NO_UNREASONABLE_TERM]=@NO_UNREASONABLE_TERM,[LESS_THAN_THREE_UNIT]=@LESS_THAN_THREE_UNIT,[REMARK]=@REMARK,[CREATE_DATE]=@CREATE_DATE,[PUR_PLAN_NAME]=@PUR_PLAN_NAME,[PUR_PLAN_TOTAL_MONEY]=@PUR_PLAN_TOTAL_MONEY,[BUDGET_PUR_PRO_NAME]=@BUDGET_PUR_PRO_NAME,[BUDGET_PROJECT_AMOUNT]=@BUDGET_PROJECT_AMOUNT,[BUDGET_INDEX_FILE_CODE]=@BUDGET_INDEX_FILE_CODE,[MODIFY_DATE]=@MODIFY_DATE,[REPORT_DATE]=@REPORT_DATE,[ATTN_ID]=@ATTN_ID,[ATTN_NAME]=@ATTN_NAME,[CURRENT_STEP]=@CURRENT_STEP,[CURRENT_PROCES_PERSON]=@CURRENT_PROCES_PERSON,[REPLY_DATE]=@REPLY_DATE,[APPROVAL_FILE_CODE]=@APPROVAL_FILE_CODE,[IS_3_YEAR_SERV]=@IS_3_YEAR_SERV,[THREE_YEAR_TYPE]=@THREE_YEAR_TYPE,[REL_PROJ_ID]=@REL_PROJ_ID,[IS_ENTRUSTE_RECORD]=@IS_ENTRUSTE_RECORD,[THREE_YEAR_STATE]=@THREE_YEAR_STATE,[IS_IMP_RES_EQU]=@IS_IMP_RES_EQU";

            // Rows are matched by ID, and ID itself is never changed by this statement.
            string condation = "[ID]=@ID";
            #endregion ==========================
            try
            {
                // Both database types get the same update text.
                if (PersistenceProperty.DatabaseType == DatabaseType.AccessDb)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, colsAndVals, condation);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, colsAndVals, condation);
                }

                QueryParameterCollection coll = new QueryParameterCollection();

                #region    添加参数
                // Same empty-to-null normalization as Insert, again written back into the passed
                // model.
                if (pT2ApplyMain.PurchasePlanId != null && pT2ApplyMain.PurchasePlanId.Length == 0) { pT2ApplyMain.PurchasePlanId = null; }
                coll.Add("@PURCHASE_PLAN_ID", pT2ApplyMain.PurchasePlanId);
                if (pT2ApplyMain.EditUnitId != null && pT2ApplyMain.EditUnitId.Length == 0) { pT2ApplyMain.EditUnitId = null; }
                coll.Add("@EDIT_UNIT_ID", pT2ApplyMain.EditUnitId);
                if (pT2ApplyMain.PurUnitId != null && pT2ApplyMain.PurUnitId.Length == 0) { pT2ApplyMain.PurUnitId = null; }
                coll.Add("@PUR_UNIT_ID", pT2ApplyMain.PurUnitId);
                if (pT2ApplyMain.CurAccUnitId != null && pT2ApplyMain.CurAccUnitId.Length == 0) { pT2ApplyMain.CurAccUnitId = null; }
                coll.Add("@CUR_ACC_UNIT_ID", pT2ApplyMain.CurAccUnitId);
                if (pT2ApplyMain.State != null && pT2ApplyMain.State.Length == 0) { pT2ApplyMain.State = null; }
                coll.Add("@STATE", pT2ApplyMain.State);
                if (pT2ApplyMain.Type != null && pT2ApplyMain.Type.Length == 0) { pT2ApplyMain.Type = null; }
                coll.Add("@TYPE", pT2ApplyMain.Type);
                coll.Add("@IMPORT_DATE", pT2ApplyMain.ImportDate);
                if (pT2ApplyMain.EditOrImport != null && pT2ApplyMain.EditOrImport.Length == 0) { pT2ApplyMain.EditOrImport = null; }
                coll.Add("@EDIT_OR_IMPORT", pT2ApplyMain.EditOrImport);
                if (pT2ApplyMain.DataSources != null && pT2ApplyMain.DataSources.Length == 0) { pT2ApplyMain.DataSources = null; }
                coll.Add("@DATA_SOURCES", pT2ApplyMain.DataSources);
                if (pT2ApplyMain.IsRepay != null && pT2ApplyMain.IsRepay.Length == 0) { pT2ApplyMain.IsRepay = null; }
                coll.Add("@IS_REPAY", pT2ApplyMain.IsRepay);
                if (pT2ApplyMain.ApplyFileName != null && pT2ApplyMain.ApplyFileName.Length == 0) { pT2ApplyMain.ApplyFileName = null; }
                coll.Add("@APPLY_FILE_NAME", pT2ApplyMain.ApplyFileName);
                if (pT2ApplyMain.ApproveCode != null && pT2ApplyMain.ApproveCode.Length == 0) { pT2ApplyMain.ApproveCode = null; }
                coll.Add("@APPROVE_CODE", pT2ApplyMain.ApproveCode);
                if (pT2ApplyMain.IsNew != null && pT2ApplyMain.IsNew.Length == 0) { pT2ApplyMain.IsNew = null; }
                coll.Add("@IS_NEW", pT2ApplyMain.IsNew);
                if (pT2ApplyMain.ProjectUnitName != null && pT2ApplyMain.ProjectUnitName.Length == 0) { pT2ApplyMain.ProjectUnitName = null; }
                coll.Add("@PROJECT_UNIT_NAME", pT2ApplyMain.ProjectUnitName);
                if (pT2ApplyMain.ProjectCode != null && pT2ApplyMain.ProjectCode.Length == 0) { pT2ApplyMain.ProjectCode = null; }
                coll.Add("@PROJECT_CODE", pT2ApplyMain.ProjectCode);
                coll.Add("@BIDDING_START_DATE", pT2ApplyMain.BiddingStartDate);
                if (pT2ApplyMain.MoreThanTwentyDays != null && pT2ApplyMain.MoreThanTwentyDays.Length == 0) { pT2ApplyMain.MoreThanTwentyDays = null; }
                coll.Add("@MORE_THAN_TWENTY_DAYS", pT2ApplyMain.MoreThanTwentyDays);
                if (pT2ApplyMain.NoUnreasonableTerm != null && pT2ApplyMain.NoUnreasonableTerm.Length == 0) { pT2ApplyMain.NoUnreasonableTerm = null; }
                coll.Add("@NO_UNREASONABLE_TERM", pT2ApplyMain.NoUnreasonableTerm);
                if (pT2ApplyMain.LessThanThreeUnit != null && pT2ApplyMain.LessThanThreeUnit.Length == 0) { pT2ApplyMain.LessThanThreeUnit = null; }
                coll.Add("@LESS_THAN_THREE_UNIT", pT2ApplyMain.LessThanThreeUnit);
                if (pT2ApplyMain.Remark != null && pT2ApplyMain.Remark.Length == 0) { pT2ApplyMain.Remark = null; }
                coll.Add("@REMARK", pT2ApplyMain.Remark);
                // CreateDate is rewritten from the model on every update, so a model built without
                // it changes the stored creation date.
                coll.Add("@CREATE_DATE", pT2ApplyMain.CreateDate);
                if (pT2ApplyMain.PurPlanName != null && pT2ApplyMain.PurPlanName.Length == 0) { pT2ApplyMain.PurPlanName = null; }
                coll.Add("@PUR_PLAN_NAME", pT2ApplyMain.PurPlanName);
                coll.Add("@PUR_PLAN_TOTAL_MONEY", pT2ApplyMain.PurPlanTotalMoney);
                if (pT2ApplyMain.BudgetPurProName != null && pT2ApplyMain.BudgetPurProName.Length == 0) { pT2ApplyMain.BudgetPurProName = null; }
                coll.Add("@BUDGET_PUR_PRO_NAME", pT2ApplyMain.BudgetPurProName);
                coll.Add("@BUDGET_PROJECT_AMOUNT", pT2ApplyMain.BudgetProjectAmount);
                if (pT2ApplyMain.BudgetIndexFileCode != null && pT2ApplyMain.BudgetIndexFileCode.Length == 0) { pT2ApplyMain.BudgetIndexFileCode = null; }
                coll.Add("@BUDGET_INDEX_FILE_CODE", pT2ApplyMain.BudgetIndexFileCode);
                coll.Add("@MODIFY_DATE", pT2ApplyMain.ModifyDate);
                coll.Add("@REPORT_DATE", pT2ApplyMain.ReportDate);
                if (pT2ApplyMain.AttnId != null && pT2ApplyMain.AttnId.Length == 0) { pT2ApplyMain.AttnId = null; }
                coll.Add("@ATTN_ID", pT2ApplyMain.AttnId);
                if (pT2ApplyMain.AttnName != null && pT2ApplyMain.AttnName.Length == 0) { pT2ApplyMain.AttnName = null; }
                coll.Add("@ATTN_NAME", pT2ApplyMain.AttnName);
                if (pT2ApplyMain.CurrentStep != null && pT2ApplyMain.CurrentStep.Length == 0) { pT2ApplyMain.CurrentStep = null; }
                coll.Add("@CURRENT_STEP", pT2ApplyMain.CurrentStep);
                if (pT2ApplyMain.CurrentProcesPerson != null && pT2ApplyMain.CurrentProcesPerson.Length == 0) { pT2ApplyMain.CurrentProcesPerson = null; }
                coll.Add("@CURRENT_PROCES_PERSON", pT2ApplyMain.CurrentProcesPerson);
                coll.Add("@REPLY_DATE", pT2ApplyMain.ReplyDate);
                if (pT2ApplyMain.ApprovalFileCode != null && pT2ApplyMain.ApprovalFileCode.Length == 0) { pT2ApplyMain.ApprovalFileCode = null; }
                coll.Add("@APPROVAL_FILE_CODE", pT2ApplyMain.ApprovalFileCode);
                if (pT2ApplyMain.Is3YearServ != null && pT2ApplyMain.Is3YearServ.Length == 0) { pT2ApplyMain.Is3YearServ = null; }
                coll.Add("@IS_3_YEAR_SERV", pT2ApplyMain.Is3YearServ);
                if (pT2ApplyMain.ThreeYearType != null && pT2ApplyMain.ThreeYearType.Length == 0) { pT2ApplyMain.ThreeYearType = null; }
                coll.Add("@THREE_YEAR_TYPE", pT2ApplyMain.ThreeYearType);
                if (pT2ApplyMain.RelProjId != null && pT2ApplyMain.RelProjId.Length == 0) { pT2ApplyMain.RelProjId = null; }
                coll.Add("@REL_PROJ_ID", pT2ApplyMain.RelProjId);
                if (pT2ApplyMain.IsEntrusteRecord != null && pT2ApplyMain.IsEntrusteRecord.Length == 0) { pT2ApplyMain.IsEntrusteRecord = null; }
                coll.Add("@IS_ENTRUSTE_RECORD", pT2ApplyMain.IsEntrusteRecord);
                if (pT2ApplyMain.ThreeYearState != null && pT2ApplyMain.ThreeYearState.Length == 0) { pT2ApplyMain.ThreeYearState = null; }
                coll.Add("@THREE_YEAR_STATE", pT2ApplyMain.ThreeYearState);
                if (pT2ApplyMain.IsImpResEqu != null && pT2ApplyMain.IsImpResEqu.Length == 0) { pT2ApplyMain.IsImpResEqu = null; }
                coll.Add("@IS_IMP_RES_EQU", pT2ApplyMain.IsImpResEqu);
                // @ID is added last, after all set parameters, matching its place in the where
                // clause. A provider that binds by position rather than by name would rely on this
                // order.
                coll.Add("@ID", pT2ApplyMain.Id);
                #endregion ====


                // False means no row has this ID, or the database reported no affected row.
                result = DataAccess.ExecuteNonQuery(sql, coll) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "T2ApplyMainDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// 按条件删除一条记录。
        /// </summary>
        /// <param name="pCondation">删除条件，如果是语句："userId=@userId"，如果是存储过程："@userId"。</param>
        /// <returns>bool</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // An empty condition, or a collection with no parameters, is refused. The statement
            // therefore always carries a condition and at least one parameter.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("T2ApplyMainDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                // Both database types get the same delete text.
                if (PersistenceProperty.DatabaseType == DatabaseType.AccessDb)
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // True when at least one row was deleted. The condition may match, and delete,
                // several rows.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "T2ApplyMainDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// 按主键删除一条记录。
        /// </summary>
        /// <param name="pId"></param>
        public bool DeleteOneByPrimary(string pId)
        {
            bool result;

            QueryParameterCollection coll = new QueryParameterCollection();
            coll.Add("@ID", pId);
            


            // Delegates to DeleteByCondation with an exact ID match, and returns false when no row
            // has that ID.
            result = DeleteByCondation("ID=@ID", coll);

            return result;
        }

        #endregion ==公共方法开始==============================================================================

        #region ==转换方法====================================================================================
        /// <summary>
        /// 根据数据行返回一个T2ApplyMainModel对象。
        /// </summary>
        /// <returns>T2ApplyMainModel</returns>
        public  T2ApplyMainModel DataRowToModel(DataRow dr)
        {
            // Every column is optional. A column missing from the row's table, or holding DBNull,
            // leaves the model property at its default, so rows from joined or partial selects can
            // also be mapped.
            T2ApplyMainModel tmpT2ApplyMainModel = new T2ApplyMainModel();
            if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
            {
                // String values are trimmed, so any leading or trailing spaces in the stored value
                // do not reach the model.
                tmpT2ApplyMainModel.Id = dr["ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"]))
            {
                tmpT2ApplyMainModel.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EDIT_UNIT_ID") && dr["EDIT_UNIT_ID"] != null && !Convert.IsDBNull(dr["EDIT_UNIT_ID"]))
            {
                tmpT2ApplyMainModel.EditUnitId = dr["EDIT_UNIT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
            {
                tmpT2ApplyMainModel.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CUR_ACC_UNIT_ID") && dr["CUR_ACC_UNIT_ID"] != null && !Convert.IsDBNull(dr["CUR_ACC_UNIT_ID"]))
            {
                tmpT2ApplyMainModel.CurAccUnitId = dr["CUR_ACC_UNIT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
            {
                tmpT2ApplyMainModel.State = dr["STATE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("TYPE") && dr["TYPE"] != null && !Convert.IsDBNull(dr["TYPE"]))
            {
                tmpT2ApplyMainModel.Type = dr["TYPE"].ToString().Trim();
            }
            // tmpdatetime is reused as the text buffer for every date column and for the two
            // amount columns below.
            string tmpdatetime;
            DateTime tmpDT;
            if (dr.Table.Columns.Contains("IMPORT_DATE") && dr["IMPORT_DATE"] != null && !Convert.IsDBNull(dr["IMPORT_DATE"]))
            {
                // Dates are read by formatting the value as text and parsing it again with
                // DateTime.TryParse under the current culture. Text that does not parse leaves
                // ImportDate unset instead of throwing.
                tmpdatetime = dr["IMPORT_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpdatetime))
                {
                    if (DateTime.TryParse(tmpdatetime, out tmpDT))
                    {
                        tmpT2ApplyMainModel.ImportDate = tmpDT;
                    }
                }
            }
            if (dr.Table.Columns.Contains("EDIT_OR_IMPORT") && dr["EDIT_OR_IMPORT"] != null && !Convert.IsDBNull(dr["EDIT_OR_IMPORT"]))
            {
                tmpT2ApplyMainModel.EditOrImport = dr["EDIT_OR_IMPORT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("DATA_SOURCES") && dr["DATA_SOURCES"] != null && !Convert.IsDBNull(dr["DATA_SOURCES"]))
            {
                tmpT2ApplyMainModel.DataSources = dr["DATA_SOURCES"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_REPAY") && dr["IS_REPAY"] != null && !Convert.IsDBNull(dr["IS_REPAY"]))
            {
                tmpT2ApplyMainModel.IsRepay = dr["IS_REPAY"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("APPLY_FILE_NAME") && dr["APPLY_FILE_NAME"] != null && !Convert.IsDBNull(dr["APPLY_FILE_NAME"]))
            {
                tmpT2ApplyMainModel.ApplyFileName = dr["APPLY_FILE_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("APPROVE_CODE") && dr["APPROVE_CODE"] != null && !Convert.IsDBNull(dr["APPROVE_CODE"]))
            {
                tmpT2ApplyMainModel.ApproveCode = dr["APPROVE_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_NEW") && dr["IS_NEW"] != null && !Convert.IsDBNull(dr["IS_NEW"]))
            {
                tmpT2ApplyMainModel.IsNew = dr["IS_NEW"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PROJECT_UNIT_NAME") && dr["PROJECT_UNIT_NAME"] != null && !Convert.IsDBNull(dr["PROJECT_UNIT_NAME"]))
            {
                tmpT2ApplyMainModel.ProjectUnitName = dr["PROJECT_UNIT_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PROJECT_CODE") && dr["PROJECT_CODE"] != null && !Convert.IsDBNull(dr["PROJECT_CODE"]))
            {
                tmpT2ApplyMainModel.ProjectCode = dr["PROJECT_CODE"].ToString().Trim();
            }
            // BiddingStartDate, CreateDate, ModifyDate, ReportDate and ReplyDate follow the same
            // format-and-parse step as ImportDate.
            if (dr.Table.Columns.Contains("BIDDING_START_DATE") && dr["BIDDING_START_DATE"] != null && !Convert.IsDBNull(dr["BIDDING_START_DATE"]))
            {
                tmpdatetime = dr["BIDDING_START_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpdatetime))
                {
                    if (DateTime.TryParse(tmpdatetime, out tmpDT))
                    {
                        tmpT2ApplyMainModel.BiddingStartDate = tmpDT;
                    }
                }
            }
            if (dr.Table.Columns.Contains("MORE_THAN_TWENTY_DAYS") && dr["MORE_THAN_TWENTY_DAYS"] != null && !Convert.IsDBNull(dr["MORE_THAN_TWENTY_DAYS"]))
            {
                tmpT2ApplyMainModel.MoreThanTwentyDays = dr["MORE_THAN_TWENTY_DAYS"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("NO_UNREASONABLE_TERM") && dr["NO_UNREASONABLE_TERM"] != null && !Convert.IsDBNull(dr["NO_UNREASONABLE_TERM"]))
            {
                tmpT2ApplyMainModel.NoUnreasonableTerm = dr["NO_UNREASONABLE_TERM"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("LESS_THAN_THREE_UNIT") && dr["LESS_THAN_THREE_UNIT"] != null && !Convert.IsDBNull(dr["LESS_THAN_THREE_UNIT"]))
            {
                tmpT2ApplyMainModel.LessThanThreeUnit = dr["LESS_THAN_THREE_UNIT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("REMARK") && dr["REMARK"] != null && !Convert.IsDBNull(dr["REMARK"]))
            {
                tmpT2ApplyMainModel.Remark = dr["REMARK"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CREATE_DATE") && dr["CREATE_DATE"] != null && !Convert.IsDBNull(dr["CREATE_DATE"]))
            {
                tmpdatetime = dr["CREATE_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpdatetime))
                {
                    if (DateTime.TryParse(tmpdatetime, out tmpDT))
                    {
                        tmpT2ApplyMainModel.CreateDate = tmpDT;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_PLAN_NAME") && dr["PUR_PLAN_NAME"] != null && !Convert.IsDBNull(dr["PUR_PLAN_NAME"]))
            {
                tmpT2ApplyMainModel.PurPlanName = dr["PUR_PLAN_NAME"].ToString().Trim();
            }
            // The amount fields take the same text round trip, using Double.TryParse. For example,
            // '1234.5' becomes 1234.5, and a value that does not parse leaves the property unset.
            double tmpDouble;
            if (dr.Table.Columns.Contains("PUR_PLAN_TOTAL_MONEY") && dr["PUR_PLAN_TOTAL_MONEY"] != null && !Convert.IsDBNull(dr["PUR_PLAN_TOTAL_MONEY"]))
            {
                tmpdatetime = dr["PUR_PLAN_TOTAL_MONEY"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpdatetime))
                {
                    if (Double.TryParse(tmpdatetime, out tmpDouble))
                    {
                        tmpT2ApplyMainModel.PurPlanTotalMoney = tmpDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("BUDGET_PUR_PRO_NAME") && dr["BUDGET_PUR_PRO_NAME"] != null && !Convert.IsDBNull(dr["BUDGET_PUR_PRO_NAME"]))
            {
                tmpT2ApplyMainModel.BudgetPurProName = dr["BUDGET_PUR_PRO_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BUDGET_PROJECT_AMOUNT") && dr["BUDGET_PROJECT_AMOUNT"] != null && !Convert.IsDBNull(dr["BUDGET_PROJECT_AMOUNT"]))
            {
                tmpdatetime = dr["BUDGET_PROJECT_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpdatetime))
                {
                    if (Double.TryParse(tmpdatetime, out tmpDouble))
                    {
                        tmpT2ApplyMainModel.BudgetProjectAmount = tmpDouble;
                    }
                }
            }
            if (dr.Table.Columns.Contains("BUDGET_INDEX_FILE_CODE") && dr["BUDGET_INDEX_FILE_CODE"] != null && !Convert.IsDBNull(dr["BUDGET_INDEX_FILE_CODE"]))
            {
                tmpT2ApplyMainModel.BudgetIndexFileCode = dr["BUDGET_INDEX_FILE_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("MODIFY_DATE") && dr["MODIFY_DATE"] != null && !Convert.IsDBNull(dr["MODIFY_DATE"]))
            {
                tmpdatetime = dr["MODIFY_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpdatetime))
                {
                    if (DateTime.TryParse(tmpdatetime, out tmpDT))
                    {
                        tmpT2ApplyMainModel.ModifyDate = tmpDT;
                    }
                }
            }
            if (dr.Table.Columns.Contains("REPORT_DATE") && dr["REPORT_DATE"] != null && !Convert.IsDBNull(dr["REPORT_DATE"]))
            {
                tmpdatetime = dr["REPORT_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpdatetime))
                {
                    if (DateTime.TryParse(tmpdatetime, out tmpDT))
                    {
                        tmpT2ApplyMainModel.ReportDate = tmpDT;
                    }
                }
            }
            if (dr.Table.Columns.Contains("ATTN_ID") && dr["ATTN_ID"] != null && !Convert.IsDBNull(dr["ATTN_ID"]))
            {
                tmpT2ApplyMainModel.AttnId = dr["ATTN_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ATTN_NAME") && dr["ATTN_NAME"] != null && !Convert.IsDBNull(dr["ATTN_NAME"]))
            {
                tmpT2ApplyMainModel.AttnName = dr["ATTN_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CURRENT_STEP") && dr["CURRENT_STEP"] != null && !Convert.IsDBNull(dr["CURRENT_STEP"]))
            {
                tmpT2ApplyMainModel.CurrentStep = dr["CURRENT_STEP"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CURRENT_PROCES_PERSON") && dr["CURRENT_PROCES_PERSON"] != null && !Convert.IsDBNull(dr["CURRENT_PROCES_PERSON"]))
            {
                tmpT2ApplyMainModel.CurrentProcesPerson = dr["CURRENT_PROCES_PERSON"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("REPLY_DATE") && dr["REPLY_DATE"] != null && !Convert.IsDBNull(dr["REPLY_DATE"]))
            {
                tmpdatetime = dr["REPLY_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tmpdatetime))
                {
                    if (DateTime.TryParse(tmpdatetime, out tmpDT))
                    {
                        tmpT2ApplyMainModel.ReplyDate = tmpDT;
                    }
                }
            }
            if (dr.Table.Columns.Contains("APPROVAL_FILE_CODE") && dr["APPROVAL_FILE_CODE"] != null && !Convert.IsDBNull(dr["APPROVAL_FILE_CODE"]))
            {
                tmpT2ApplyMainModel.ApprovalFileCode = dr["APPROVAL_FILE_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_3_YEAR_SERV") && dr["IS_3_YEAR_SERV"] != null && !Convert.IsDBNull(dr["IS_3_YEAR_SERV"]))
            {
                tmpT2ApplyMainModel.Is3YearServ = dr["IS_3_YEAR_SERV"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("THREE_YEAR_TYPE") && dr["THREE_YEAR_TYPE"] != null && !Convert.IsDBNull(dr["THREE_YEAR_TYPE"]))
            {
                tmpT2ApplyMainModel.ThreeYearType = dr["THREE_YEAR_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("REL_PROJ_ID") && dr["REL_PROJ_ID"] != null && !Convert.IsDBNull(dr["REL_PROJ_ID"]))
            {
                tmpT2ApplyMainModel.RelProjId = dr["REL_PROJ_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_ENTRUSTE_RECORD") && dr["IS_ENTRUSTE_RECORD"] != null && !Convert.IsDBNull(dr["IS_ENTRUSTE_RECORD"]))
            {
                tmpT2ApplyMainModel.IsEntrusteRecord = dr["IS_ENTRUSTE_RECORD"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("THREE_YEAR_STATE") && dr["THREE_YEAR_STATE"] != null && !Convert.IsDBNull(dr["THREE_YEAR_STATE"]))
            {
                tmpT2ApplyMainModel.ThreeYearState = dr["THREE_YEAR_STATE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_IMP_RES_EQU") && dr["IS_IMP_RES_EQU"] != null && !Convert.IsDBNull(dr["IS_IMP_RES_EQU"]))
            {
                tmpT2ApplyMainModel.IsImpResEqu = dr["IS_IMP_RES_EQU"].ToString().Trim();
            }

            // Returns a new model on each call; the row itself is not modified.
            return tmpT2ApplyMainModel;
        }
        #endregion
    }
}
