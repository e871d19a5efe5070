/*
 * Queries budget adjustment rows, usually joined to their budget unit in PURCHASE_UNIT, and
 * detaches adjustments from a bundle. Each method builds SQL text, collects named values in a
 * QueryParameterCollection and passes both to DataAccess, so input values reach the statement as
 * bound parameters. The filtered search appends one " and ..." clause per supplied criterion. The
 * pick-list query and the bundle reset both rely on BUDGET_ADJUST_BUNDLE_ID to tie adjustments to
 * a bundle.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    public partial class BudgetAdjustDal : DalBase
    {
        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dtS"></param>
        /// <param name="dtE"></param>
        /// <param name="selectUnit"></param>
        /// <param name="procurePlanStateEnum"></param>
        /// <param name="isManager"></param>
        /// <returns></returns>
        public DataTable SelectBudgetAdjustByModel(BudgetAdjustModel model, DateTime? dtS, DateTime? dtE, PurchaseUnitModel selectUnit,
                                                   ProcurePlanStateEnum? procurePlanStateEnum, bool isManager)
        {
            // Starting with "where 1=1" lets every optional filter below be appended the same way,
            // as " and ...", without tracking whether it is the first condition.
            var sqlBuilder = new StringBuilder(
                    "select * from BUDGET_ADJUST " + " left join PURCHASE_UNIT " +
                    " on BUDGET_ADJUST.BUDGET_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID " + " where 1=1 ");

            QueryParameterCollection para = new QueryParameterCollection();
            // Non-managers see only adjustments where the selected unit is either the assigning
            // unit or the budget unit. selectUnit is also read for the tree code filter, so it
            // must not be null.
            if (!isManager)
            {
                // The same unit id is bound under two names, one for each side of the OR clause.
                para.Add(new QueryParameter("@SELECT_ASSIGN_UNIT_ID", selectUnit.PurUnitId ?? string.Empty));
                para.Add(new QueryParameter("@SELECT_BUDGET_UNIT_ID", selectUnit.PurUnitId ?? string.Empty));
                sqlBuilder.Append(" and (BUDGET_ADJUST.ASSIGN_UNIT_ID=@SELECT_ASSIGN_UNIT_ID or BUDGET_ADJUST.BUDGET_UNIT_ID=@SELECT_BUDGET_UNIT_ID ) ");
            }

            if (!string.IsNullOrEmpty(model.ProjectCode))
            {
                // Wrapping the text in % on both sides makes this a contains match, so "road"
                // finds any project code holding that substring. The name and subject filters work
                // the same way.
                para.Add(new QueryParameter("@PROJECT_CODE", "%" + model.ProjectCode + "%"));
                sqlBuilder.Append(" and BUDGET_ADJUST.PROJECT_CODE like @PROJECT_CODE ");
            }

            if (!string.IsNullOrEmpty(model.ProjectName))
            {
                para.Add(new QueryParameter("@PROJECT_NAME", "%" + model.ProjectName + "%"));
                sqlBuilder.Append(" and BUDGET_ADJUST.PROJECT_NAME like @PROJECT_NAME ");
            }
            if (!string.IsNullOrEmpty(model.FunctionSubjectName))
            {
                para.Add(new QueryParameter("@FUNCTION_SUBJECT_NAME", "%" + model.FunctionSubjectName + "%"));
                sqlBuilder.Append(" and BUDGET_ADJUST.FUNCTION_SUBJECT_NAME like @FUNCTION_SUBJECT_NAME ");
            }

            if (!string.IsNullOrEmpty(model.FundType))
            {
                // Fund type and pay kind are matched exactly, unlike the text fields above.
                para.Add(new QueryParameter("@FUND_TYPE", model.FundType));
                sqlBuilder.Append(" and BUDGET_ADJUST.FUND_TYPE=@FUND_TYPE ");
            }
            if (!string.IsNullOrEmpty(model.PayKind))
            {
                para.Add(new QueryParameter("@PAY_KIND", model.PayKind));
                sqlBuilder.Append(" and BUDGET_ADJUST.PAY_KIND=@PAY_KIND ");
            }

            if (!string.IsNullOrEmpty(selectUnit.BugRalTreeCode))
            {
                // Only a trailing % is added, so this is a prefix match that takes the selected
                // unit and every unit below it, e.g. "01" matches "01" and "0103".
                para.Add(new QueryParameter("@BUG_RAL_TREE_CODE", (selectUnit.BugRalTreeCode + "%")));
                sqlBuilder.Append(" and PURCHASE_UNIT.BUG_RAL_TREE_CODE like @BUG_RAL_TREE_CODE ");
            }

            //流程状态
            if (procurePlanStateEnum.HasValue && !string.IsNullOrEmpty(procurePlanStateEnum.GetHashCode().ToString()))
            {
                // The state is sent as the string form of the enum value's hash code, and that
                // string is what gets compared with ADJUST_REC_STATE.
                para.Add(new QueryParameter("@ADJUST_REC_STATE", procurePlanStateEnum.GetHashCode().ToString()));
                sqlBuilder.Append(" and BUDGET_ADJUST.ADJUST_REC_STATE=@ADJUST_REC_STATE ");
            }

            string dt = "";
            if (!dtS.IsNullOrDBNull())
            {
                // Dates are sent as yyyy-MM-dd strings, which drops the time of day.
                dt = dtS.Value.ToString("yyyy-MM-dd");
                para.Add(new QueryParameter("@ADJUST_UPDATE_DATE_START", dt));
                sqlBuilder.Append(" and BUDGET_ADJUST.ADJUST_UPDATE_DATE >= @ADJUST_UPDATE_DATE_START ");
            }
            if (!dtE.IsNullOrDBNull())
            {
                dt = dtE.Value.ToString("yyyy-MM-dd");
                para.Add(new QueryParameter("@ADJUST_UPDATE_DATE_END", dt));
                // The end bound uses < while the start uses >=, so the range is half-open: the
                // start day is included, and rows dated at or after the start of the end day are
                // left out.
                sqlBuilder.Append(" and BUDGET_ADJUST.ADJUST_UPDATE_DATE < @ADJUST_UPDATE_DATE_END ");
            }


            // Only the first table of the result set is used.
            DataTable dataTable = DataAccess.ExecuteDataset(sqlBuilder.ToString(), para).Tables[0];
            if (dataTable != null)
                return dataTable;
            return null;
        }

        /// <summary>
        /// 绑定显示差异文件Grid
        /// </summary>
        /// <param name="bundleId"></param>
        /// <returns></returns>
        public DataTable SelectBudgetAdjustByBundle(string bundleId)
        {
            string strSql = "select * from BUDGET_ADJUST " +
                    " left join PURCHASE_UNIT " + 
                    " on BUDGET_ADJUST.BUDGET_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID " +
                    " where BUDGET_ADJUST.BUDGET_ADJUST_BUNDLE_ID=@BUDGET_ADJUST_BUNDLE_ID ";

            QueryParameterCollection para = new QueryParameterCollection();
            // A null bundle id is sent as an empty string, so the query then matches adjustments
            // whose bundle id is empty.
            para.Add("@BUDGET_ADJUST_BUNDLE_ID", bundleId ?? string.Empty);

            DataTable dataTable = DataAccess.ExecuteDataset(strSql, para).Tables[0];
            return dataTable;
        }

        /// <summary>
        /// 根据预算编码查询
        /// </summary>
        /// <param name="budgetCode"></param>
        /// <returns></returns>
        public BudgetAdjustModel SelectBudgetAdjustByBudgetCode(string budgetCode)
        {
            // Adjustments are matched on PRE_BUDGET_CODE rather than on their own id.
            string strSql = "select * from BUDGET_ADJUST  where PRE_BUDGET_CODE=@PRE_BUDGET_CODE ";

            QueryParameterCollection para = new QueryParameterCollection();
            para.Add("@PRE_BUDGET_CODE", budgetCode ?? string.Empty);

            DataTable dataTable = DataAccess.ExecuteDataset(strSql, para).Tables[0];

            // When several rows match, only the first is mapped. When none match, null is
            // returned.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                return DataRowToModel(dataTable.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 绑定调整单待选列表
        /// </summary>
        /// <param name="_usingAdjustIDs"></param>
        /// <param name="_bundleID"></param>
        /// <returns></returns>
        public DataTable SelectBudgetAdjustByUsingAdjustIds(List<string> _usingAdjustIDs, string _bundleID)
        {
            QueryParameterCollection para = new QueryParameterCollection();
            para.Add("@BUDGET_ADJUST_BUNDLE_ID", _bundleID ?? string.Empty);

            string usingIdList = "";
            int index = 0;
            // Each id gets its own numbered parameter, so two ids yield
            // "@USING_ADJUST_ID0,@USING_ADJUST_ID1," before the trailing comma is cut. A null list
            // throws here.
            foreach (string id in _usingAdjustIDs)
            {
                string paraName = "@USING_ADJUST_ID" + index;
                para.Add(paraName, id ?? string.Empty);
                usingIdList = usingIdList + paraName + ",";
                index++;
            }
            if(usingIdList.Length>0) usingIdList=usingIdList.Substring(0, usingIdList.Length - 1);

            string strSql = "select * from BUDGET_ADJUST " +
                    " left join PURCHASE_UNIT " +
                    " on BUDGET_ADJUST.BUDGET_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID " +
                    " where  ADJUST_REC_STATE='5'  "; //5-已分发

            // The pick list offers distributed adjustments that already belong to this bundle or
            // to no bundle at all, whether that column is empty or null.
            strSql = strSql + " and (BUDGET_ADJUST.BUDGET_ADJUST_BUNDLE_ID=@BUDGET_ADJUST_BUNDLE_ID or BUDGET_ADJUST.BUDGET_ADJUST_BUNDLE_ID='' or isnull(BUDGET_ADJUST.BUDGET_ADJUST_BUNDLE_ID)) ";

            // With an empty id list the NOT IN clause is left out, because "not in ()" would not
            // be valid SQL.
            if (!usingIdList.Equals(""))
            {
                // Only parameter names are spliced into the text, while the ids themselves stay
                // bound values.
                strSql = strSql + " and BUDGET_ADJUST.BUDGET_ADJUST_ID not in (" + usingIdList + ") ";
            }
            
            DataTable dataTable = DataAccess.ExecuteDataset(strSql, para).Tables[0];
            return dataTable;
        }

        /// <summary>
        /// 将调整捆绑多选文件清空
        /// </summary>
        /// <returns></returns>
        public bool SetNullForBudgetAdjustBunDleByID(string id)
        {
            bool b;

            // Clears the attachment field of every adjustment in the bundle.
            string strSql = "update BUDGET_ADJUST set ADJUST_BW_ATTACH='' where BUDGET_ADJUST_BUNDLE_ID=@BUDGET_ADJUST_BUNDLE_ID";

            QueryParameterCollection para = new QueryParameterCollection();
            para.Add("@BUDGET_ADJUST_BUNDLE_ID", id ?? string.Empty);

            // Any non-negative row count counts as success, so a bundle with no rows still returns
            // true.
            b = DataAccess.ExecuteNonQuery(strSql, para) >= 0;
            
            // The bundle id is cleared only after the attachments, because the first update finds
            // its rows by that id. Reversing the order would leave the attachments untouched. If
            // the first update reports failure, the bundle link is kept.
            if (b)
            {
                strSql = "update BUDGET_ADJUST set BUDGET_ADJUST_BUNDLE_ID='' where BUDGET_ADJUST_BUNDLE_ID=@BUDGET_ADJUST_BUNDLE_ID";
                QueryParameterCollection bundlePara = new QueryParameterCollection();
                bundlePara.Add("@BUDGET_ADJUST_BUNDLE_ID", id ?? string.Empty);
                b = DataAccess.ExecuteNonQuery(strSql, bundlePara) >= 0;
            }

            return b;
        }
    }

}
