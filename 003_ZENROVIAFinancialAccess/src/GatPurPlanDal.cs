/*
 * Builds and runs the SQL for summary purchase requests stored in GAT_PUR_PLAN, and for the rows
 * attached to them: PURPLAN_GATPURPLAN links to PURCHASE_PLAN rows, and aggregated configuration
 * lines in GET_PURCHASE_CONFIG. Each method builds its statement as text, passes values as named
 * QueryParameter entries and runs it through DataAccess; comma-separated id lists become numbered
 * parameters through BuildIdParameters. The summarizing methods group PURCHASE_PLAN rows by shared
 * keys, write one link row per matched plan, flag those plans IS_SUMMARIZE = '1' and sum their
 * configuration lines under the model's GatPurPlanId, so that id must be filled in before they
 * run. Failures go to Log; several reads then return null or an empty string, while every method
 * that executes a write, and some other reads, rethrows.
 */
using System;
using ZENROVIA.Financial.DBUtility;
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using System.Text;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// GatPurPlanDal 操作类
	/// </summary>
	public class GatPurPlanDal : DalBase
	{
		#region ---------------------------------------------------------- 表字段名称：
		/// <summary>
		/// Bracketed column list shared by SelectAll, SelectByCondation and Insert. Insert pairs it
		/// by position with its own placeholder list, so a column added or moved here must be added
		/// or moved at the same place in that list, in Update's SET list and in DataRowToModel.
		/// </summary>
		private const string ColNames = "[GAT_PUR_PLAN_ID],[GAT_PUR_PLAN_CODE],[PUR_UNIT_ID],[AGENCY_CODE],[UNIT_NAME],[GAT_TIME],[GAT_PERSON],[GAT_BGT_AMT],[CUR_ACC_UNIT_ID],[PUR_PLAN_STATE],[ORG_FORM],[PUR_FORM],[PUR_MET],[GPMS_YEAR],[DURING],[REPORT_TYPE],[PUR_PLAN_TYPE],[APP_RET_MARK],[CHANGE_FORM_MARK],[IS_LOCAL],[IS_IMPORT],[VERSION],[PUR_ITEM_CODE],[REPORT_TIME],[PLAN_PURCHASE_TIME],[AMOUNT_UNIT],[MIN_ORG_CODE],[COMPILE_PERSON_NAME],[ORDER_TYPE],[GAT_LEVEL],[GAT_AMOUNT],[ORGSIGN],[REPLY_TIME],[IMPORT_DATE],[SERIAL_NUMBER],[PURITEM_CONFIG_TYPE]";
		#endregion

		#region ---------------------------------------------------------- 表名称：
		/// <summary>
		/// Target table for the single-table statements: SelectAll, SelectByCondation, Insert,
		/// Update, DeleteGatPurPlan and DeleteByCondation. The joined queries name GAT_PUR_PLAN
		/// directly and do not use this constant.
		/// </summary>
		private const string TableName = "GAT_PUR_PLAN";
		#endregion

		#region--获得全部汇总采购申请-2015年9月21日 14:15:17
		/// <summary>
		/// 获得全部汇总采购申请
		/// </summary>
		/// <returns>全部汇总采购申请</returns>
		public DataTable GetAllGatPurPlanInfosByOrgCode(string pOrgCode)
		{
			// Matches PUR_UNIT_ID anywhere inside the stored value, then hands the clause to
			// SelectGatPurPlanByOrgCode for the joined column set and its ordering.
			QueryParameterCollection mParams = new QueryParameterCollection();
			// The code is wrapped in % on both sides, so "001" also matches "A001B". A null
			// pOrgCode concatenates to "%%", which matches every row with a non-null PUR_UNIT_ID.
			mParams.Add(new QueryParameter("@PUR_UNIT_ID", "%" + pOrgCode + "%"));
			DataTable dTable = SelectGatPurPlanByOrgCode("GAT_PUR_PLAN.PUR_UNIT_ID like @PUR_UNIT_ID", mParams);
			return dTable;
		}
		#endregion

		#region--按条件查询汇总采购申请-2015年9月21日 14:15:25
		/// <summary>
		/// 按条件查询汇总采购申请
		/// </summary>
		/// <returns>汇总采购申请</returns>
		public DataTable GetAllGatPurPlanInfosByGatPurPlanInfo(GatPurPlanModel pGatPurPlanInfo, string purItemName)
		{
			// Builds a WHERE fragment from whichever model fields are non-empty. Each clause is
			// appended with a trailing "and" so the next clause can follow directly, and the last
			// dangling "and" is cut off before the fragment is passed to
			// SelectGatPurPlanByOrgCode.
			QueryParameterCollection mParams = new QueryParameterCollection();
            StringBuilder sbWhere = new StringBuilder();
            // PurUnitId is an exact match here, unlike the LIKE search in
            // GetAllGatPurPlanInfosByOrgCode.
            if (!string.IsNullOrEmpty(pGatPurPlanInfo.PurUnitId))
			{
                mParams.Add(new QueryParameter("@PUR_UNIT_ID", pGatPurPlanInfo.PurUnitId));
                sbWhere.Append(" GAT_PUR_PLAN.PUR_UNIT_ID = @PUR_UNIT_ID  \r\n and");
			}
			if (!string.IsNullOrEmpty(pGatPurPlanInfo.GatPurPlanCode))
			{
                // The plan code is a contains match, so the user can type part of a code.
                mParams.Add(new QueryParameter("@GAT_PUR_PLAN_CODE", "%" + pGatPurPlanInfo.GatPurPlanCode + "%"));
                sbWhere.Append(" GAT_PUR_PLAN.GAT_PUR_PLAN_CODE like @GAT_PUR_PLAN_CODE  \r\n and");
			}
			if (!string.IsNullOrEmpty(purItemName))
			{
                // PUR_ITEM_NAME has no table prefix because it comes from PURCHASE_ITEMS, which
                // only the join in SelectGatPurPlanByOrgCode brings in; this fragment works only
                // with that query.
                mParams.Add(new QueryParameter("@PUR_ITEM_NAME", "%" + purItemName + "%"));
                sbWhere.Append(" PUR_ITEM_NAME like @PUR_ITEM_NAME  \r\n and");


			}
			if (!string.IsNullOrEmpty(pGatPurPlanInfo.OrgForm))
			{
				mParams.Add(new QueryParameter("@ORG_FORM", pGatPurPlanInfo.OrgForm));
				sbWhere.AppendFormat(" GAT_PUR_PLAN.ORG_FORM= @ORG_FORM  \r\n and");
			}
            if (!string.IsNullOrEmpty(pGatPurPlanInfo.IsImport))
			{
                mParams.Add(new QueryParameter("@IS_IMPORT", pGatPurPlanInfo.IsImport));
				sbWhere.AppendFormat(" GAT_PUR_PLAN.IS_IMPORT= @IS_IMPORT  \r\n and");
			}
            if (!string.IsNullOrEmpty(pGatPurPlanInfo.IsLocal))
			{
                mParams.Add(new QueryParameter("@IS_LOCAL", pGatPurPlanInfo.IsLocal));
				sbWhere.AppendFormat(" GAT_PUR_PLAN.IS_LOCAL= @IS_LOCAL  \r\n and");
			}
            if (!string.IsNullOrEmpty(pGatPurPlanInfo.PurMet))
			{
                mParams.Add(new QueryParameter("@PUR_MET", pGatPurPlanInfo.PurMet));
				sbWhere.AppendFormat(" GAT_PUR_PLAN.PUR_MET= @PUR_MET  \r\n and");
			}
            if (!string.IsNullOrEmpty(pGatPurPlanInfo.PurPlanState))
			{
                mParams.Add(new QueryParameter("@PUR_PLAN_STATE", pGatPurPlanInfo.PurPlanState));
				sbWhere.AppendFormat(" GAT_PUR_PLAN.PUR_PLAN_STATE= @PUR_PLAN_STATE  \r\n and");
			}
			// One of the two PUR_FORM clauses is always appended, so the WHERE fragment built by
			// this overload is never empty.
			if (!string.IsNullOrEmpty(pGatPurPlanInfo.PurForm))
			{
				mParams.Add(new QueryParameter("@PUR_FORM", pGatPurPlanInfo.PurForm));
				sbWhere.AppendFormat(" GAT_PUR_PLAN.PUR_FORM = @PUR_FORM \r\n and");
			}
			else
			{
				// With no PurForm given, rows whose PUR_FORM equals this fixed code are left out.
				// The "is null" test keeps rows with no PUR_FORM at all, because a <> comparison
				// with NULL is never true and would drop them.
				mParams.Add(new QueryParameter("@PUR_FORM", "ssxs001"));
				sbWhere.AppendFormat(" (GAT_PUR_PLAN.PUR_FORM <> @PUR_FORM or GAT_PUR_PLAN.PUR_FORM is null) \r\n and");
			}

            // Only when PlanPurchaseTime has a value, the search covers that whole calendar month.
            // For 2015-09-21 the bounds are "2015/9/1" and "2015/10/1"; for 2015-12-05,
            // AddMonths(1) gives "2015/12/1" and "2016/1/1". The "/" in a .NET custom format is
            // replaced by the current culture's date separator.
            if (!ObjectExtra.IsNullOrDBNull(pGatPurPlanInfo.PlanPurchaseTime))
            {
                mParams.Add(new QueryParameter("@PLAN_PURCHASE_TIME_START", pGatPurPlanInfo.PlanPurchaseTime.Value.ToString("yyyy/M/1")));
                mParams.Add(new QueryParameter("@PLAN_PURCHASE_TIME_END", pGatPurPlanInfo.PlanPurchaseTime.Value.AddMonths(1).ToString("yyyy/M/1")));
                // This clause is the last one and has no trailing "and", so when it is present the
                // trimming step below is skipped.
                sbWhere.AppendFormat(" PLAN_PURCHASE_TIME >= @PLAN_PURCHASE_TIME_START and PLAN_PURCHASE_TIME < @PLAN_PURCHASE_TIME_END \r\n");
            }

			// sbWhere is cleared here, so the fragment is used only through strWhere from now on.
			string strWhere = sbWhere.ToString();
			sbWhere = null;

			// Example: if the last clause is ORG_FORM, the text ends in "@ORG_FORM  \r\n and".
			// LastIndexOf finds the "a", and the extra -1 also drops the space before it, leaving
			// "@ORG_FORM  \r\n".
			if (strWhere.EndsWith("and"))
			{
				//去除末尾的and
				strWhere = strWhere.Substring(0, strWhere.LastIndexOf("and") - 1);
			}

			// The parameter names in mParams must match the placeholders in strWhere, since both
			// are built together above.
			return SelectGatPurPlanByOrgCode(strWhere, mParams);
		}
		#endregion

        #region--按条件查询汇总采购申请 - 2015-11-06
        /// <summary>
        /// 按条件查询汇总采购申请
        /// </summary>
        /// <returns>汇总采购申请</returns>
        public DataTable GetAllGatPurPlanInfosByGatPurPlanInfo(GatPurPlanModel pGatPurPlanInfo, string purItemName, string pStartDate, string pEndDate)
        {
            // Same clause building as the overload above, with two differences: no PUR_FORM filter
            // at all, and an optional GAT_TIME range taken as caller-supplied strings. When no
            // filter is set the fragment is empty, and SelectGatPurPlanByOrgCode then omits the
            // WHERE keyword.
            QueryParameterCollection mParams = new QueryParameterCollection();
            StringBuilder sbWhere = new StringBuilder();
            if (!string.IsNullOrEmpty(pGatPurPlanInfo.PurUnitId))
            {
                mParams.Add(new QueryParameter("@PUR_UNIT_ID", pGatPurPlanInfo.PurUnitId));
                sbWhere.Append(" GAT_PUR_PLAN.PUR_UNIT_ID = @PUR_UNIT_ID  \r\n and");
            }
            if (!string.IsNullOrEmpty(pGatPurPlanInfo.GatPurPlanCode))
            {
                mParams.Add(new QueryParameter("@GAT_PUR_PLAN_CODE", "%" + pGatPurPlanInfo.GatPurPlanCode + "%"));
                sbWhere.Append(" GAT_PUR_PLAN.GAT_PUR_PLAN_CODE like @GAT_PUR_PLAN_CODE  \r\n and");
            }
            if (!string.IsNullOrEmpty(purItemName))
            {
                mParams.Add(new QueryParameter("@PUR_ITEM_NAME", "%" + purItemName + "%"));
                sbWhere.Append(" PUR_ITEM_NAME like @PUR_ITEM_NAME  \r\n and");


            }
            if (!string.IsNullOrEmpty(pGatPurPlanInfo.OrgForm))
            {
                mParams.Add(new QueryParameter("@ORG_FORM", pGatPurPlanInfo.OrgForm));
                sbWhere.AppendFormat(" GAT_PUR_PLAN.ORG_FORM= @ORG_FORM  \r\n and");
            }
            if (!string.IsNullOrEmpty(pGatPurPlanInfo.IsImport))
            {
                mParams.Add(new QueryParameter("@IS_IMPORT", pGatPurPlanInfo.IsImport));
                sbWhere.AppendFormat(" GAT_PUR_PLAN.IS_IMPORT= @IS_IMPORT  \r\n and");
            }
            if (!string.IsNullOrEmpty(pGatPurPlanInfo.IsLocal))
            {
                mParams.Add(new QueryParameter("@IS_LOCAL", pGatPurPlanInfo.IsLocal));
                sbWhere.AppendFormat(" GAT_PUR_PLAN.IS_LOCAL= @IS_LOCAL  \r\n and");
            }
            if (!string.IsNullOrEmpty(pGatPurPlanInfo.PurMet))
            {
                mParams.Add(new QueryParameter("@PUR_MET", pGatPurPlanInfo.PurMet));
                sbWhere.AppendFormat(" GAT_PUR_PLAN.PUR_MET= @PUR_MET  \r\n and");
            }
            if (!string.IsNullOrEmpty(pGatPurPlanInfo.PurPlanState))
            {
                mParams.Add(new QueryParameter("@PUR_PLAN_STATE", pGatPurPlanInfo.PurPlanState));
                sbWhere.AppendFormat(" GAT_PUR_PLAN.PUR_PLAN_STATE= @PUR_PLAN_STATE  \r\n and");
            }

            // Same month window as the first overload, but here the clause ends in "and" because
            // the GAT_TIME clauses may follow.
            if (!ObjectExtra.IsNullOrDBNull(pGatPurPlanInfo.PlanPurchaseTime))
            {
                mParams.Add(new QueryParameter("@PLAN_PURCHASE_TIME_START", pGatPurPlanInfo.PlanPurchaseTime.Value.ToString("yyyy/M/1")));
                mParams.Add(new QueryParameter("@PLAN_PURCHASE_TIME_END", pGatPurPlanInfo.PlanPurchaseTime.Value.AddMonths(1).ToString("yyyy/M/1")));
                sbWhere.AppendFormat(" PLAN_PURCHASE_TIME >= @PLAN_PURCHASE_TIME_START and PLAN_PURCHASE_TIME < @PLAN_PURCHASE_TIME_END \r\n and");
            }

            // The date strings are passed as given, so their format must be one the database
            // accepts for comparison with GAT_TIME.
            if (!string.IsNullOrEmpty(pStartDate))
            {
                mParams.Add(new QueryParameter("@GAT_TIME_START", pStartDate));
                sbWhere.AppendFormat(" GAT_TIME>= @GAT_TIME_START and");
            }

            // The end-date clause has no trailing "and". With both dates the fragment ends
            // "GAT_TIME>= @GAT_TIME_START and GAT_TIME <= @GAT_TIME_END ", and no trimming
            // happens. With only a start date it ends "... @GAT_TIME_START and", and that "and" is
            // trimmed below.
            if (!string.IsNullOrEmpty(pEndDate))
            {
                mParams.Add(new QueryParameter("@GAT_TIME_END", pEndDate));
                sbWhere.AppendFormat(" GAT_TIME <= @GAT_TIME_END ");
            }

            string strWhere = sbWhere.ToString();
            sbWhere = null;

            // The fragment ends in "and" whenever the last clause appended was anything other than
            // the end date, so this cut runs in most filter combinations.
            if (strWhere.EndsWith("and"))
            {
                //去除末尾的and
                strWhere = strWhere.Substring(0, strWhere.LastIndexOf("and") - 1);
            }

            // An empty strWhere is allowed here; the called method skips the WHERE keyword and
            // returns every summary request.
            return SelectGatPurPlanByOrgCode(strWhere, mParams);
        }
        #endregion

        #region--按条件查询汇总采购申请-2015年9月21日 14:14:56
        /// <summary>
        /// 按条件查询汇总采购申请
        /// </summary>
        /// <returns>汇总采购申请</returns>
        public DataTable SelectGatPurPlanByOrgCode(string pCondation, QueryParameterCollection pCollection)
        {
            // Returns one row per summary request with its item name and measure unit, agency name
            // and the summed quantity and budget of the linked purchase plans. pCondation is
            // inserted verbatim after WHERE, and pCollection must supply every placeholder it
            // uses. On failure it logs the SQL and returns null, so callers must check for null.
            StringBuilder sbSql = new StringBuilder();

            try
            {
                //条件中的列需添加表名前缀，如"CODE='code001'"需改成"SYSTEM.CODE='code001'"
                if (PersistenceProperty.DatabaseType == DBUtility.DatabaseType.SqlServer)
                {
                	// SqlServer branch. The column list carries the keys and fields that the
                	// search screens filter on, plus the two aggregate columns from the
                	// GAT_PUR_COUNT subquery.
                	sbSql.Append("select \r\n");
					sbSql.Append(" GAT_PUR_PLAN.GAT_PUR_PLAN_ID, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.GAT_PUR_PLAN_CODE, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.UNIT_NAME, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.PUR_UNIT_ID, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.PUR_ITEM_CODE, \r\n");
                    sbSql.Append(" GAT_PUR_PLAN.VERSION, \r\n");
                    sbSql.Append(" GAT_PUR_PLAN.PURITEM_CONFIG_TYPE, \r\n");
					sbSql.Append(" PURCHASE_ITEMS.PUR_ITEM_NAME, \r\n");
					sbSql.Append(" PURCHASE_ITEMS.MEASURE_UNIT, \r\n");
					sbSql.Append(" GAT_PUR_COUNT.GAT_PUR_AMOUNT, \r\n");
					sbSql.Append(" GAT_PUR_COUNT.GAT_BGT_AMT, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.GAT_TIME, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.PLAN_PURCHASE_TIME, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.ORG_FORM, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.PUR_FORM, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.agency_code, \r\n");
					sbSql.Append(" SOCIAL_AGENCY.ORG_NAME, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.IS_LOCAL, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.IS_IMPORT, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.PUR_MET, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.PUR_PLAN_TYPE, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.PUR_PLAN_STATE, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.SERIAL_NUMBER, \r\n");
                    sbSql.Append(" GAT_PUR_PLAN.PURITEM_CONFIG_TYPE \r\n");
					sbSql.Append(" from GAT_PUR_PLAN \r\n");
					sbSql.Append(" left join PURCHASE_ITEMS \r\n");
					// Items are joined on both code and version, so a summary request shows the
					// item name of the version it was built from.
					sbSql.Append(" on GAT_PUR_PLAN.PUR_ITEM_CODE = PURCHASE_ITEMS.PUR_ITEM_CODE and GAT_PUR_PLAN.version = PURCHASE_ITEMS.version \r\n");
					sbSql.Append(" left join SOCIAL_AGENCY on GAT_PUR_PLAN.AGENCY_CODE=SOCIAL_AGENCY.AGENCY_CODE \r\n");
					// The derived table sums quantity and total amount per summary request over
					// all linked purchase plans. Its alias GAT_PUR_COUNT is what the outer select
					// reads GAT_PUR_AMOUNT and GAT_BGT_AMT from.
					sbSql.Append(" left join (");
					sbSql.Append(" select PURPLAN_GATPURPLAN.GAT_PUR_PLAN_ID, \r\n");
                    // IIF(IsNull(...)) turns a null sum into 0 for a summary request whose links
                    // point at no purchase plan rows. A request with no link rows at all still
                    // gets null here, because the outer left join finds no match.
                    sbSql.Append(" IIF(IsNull(Sum(PURCHASE_PLAN.PURCHASE_AMOUNT)),0,Sum(PURCHASE_PLAN.PURCHASE_AMOUNT)) AS GAT_PUR_AMOUNT, \r\n");
                    sbSql.Append(" IIF(IsNull(Sum(PURCHASE_PLAN.purchase_total_amount)),0,Sum(PURCHASE_PLAN.purchase_total_amount)) AS GAT_BGT_AMT \r\n");
					
                    sbSql.Append(" from PURPLAN_GATPURPLAN  ");
					sbSql.Append(" left join PURCHASE_PLAN ON PURCHASE_PLAN.PURCHASE_PLAN_ID = PURPLAN_GATPURPLAN.PURCHASE_PLAN_ID \r\n");
					sbSql.Append(" group by PURPLAN_GATPURPLAN.GAT_PUR_PLAN_ID \r\n");
					sbSql.Append(" ) GAT_PUR_COUNT on GAT_PUR_PLAN.GAT_PUR_PLAN_ID = GAT_PUR_COUNT.GAT_PUR_PLAN_ID \r\n");

					// Only a non-empty condition adds a WHERE clause; otherwise every summary
					// request is returned.
					if (!string.IsNullOrEmpty(pCondation))
					{
						sbSql.AppendFormat("where {0} \r\n", pCondation);
					}
					// The SqlServer branch sorts by summary request code.
					sbSql.Append("order by GAT_PUR_PLAN.GAT_PUR_PLAN_CODE");
				}
				else
				{
					// Other database types get the same columns and joins, but each join is
					// wrapped in its own parentheses, and the result is sorted differently.
					sbSql.Append("select \r\n");
					sbSql.Append(" GAT_PUR_PLAN.GAT_PUR_PLAN_ID, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.GAT_PUR_PLAN_CODE, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.UNIT_NAME, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.PUR_UNIT_ID, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.PUR_ITEM_CODE, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.VERSION, \r\n");
                    sbSql.Append(" GAT_PUR_PLAN.PURITEM_CONFIG_TYPE, \r\n");
					sbSql.Append(" PURCHASE_ITEMS.PUR_ITEM_NAME, \r\n");
					sbSql.Append(" PURCHASE_ITEMS.MEASURE_UNIT, \r\n");
					sbSql.Append(" GAT_PUR_COUNT.GAT_PUR_AMOUNT, \r\n");
					sbSql.Append(" GAT_PUR_COUNT.GAT_BGT_AMT, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.GAT_TIME, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.PLAN_PURCHASE_TIME, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.ORG_FORM, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.PUR_FORM, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.agency_code, \r\n");
					sbSql.Append(" SOCIAL_AGENCY.ORG_NAME, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.IS_LOCAL, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.IS_IMPORT, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.PUR_MET, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.PUR_PLAN_TYPE, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.PUR_PLAN_STATE, \r\n");
					sbSql.Append(" GAT_PUR_PLAN.SERIAL_NUMBER, \r\n");
                    sbSql.Append(" GAT_PUR_PLAN.PURITEM_CONFIG_TYPE \r\n");
					// The nesting "((A left join B) left join C) left join D" joins the same
					// tables in the same order as the SqlServer branch.
					sbSql.Append(" from ((GAT_PUR_PLAN \r\n");
					sbSql.Append(" left join PURCHASE_ITEMS \r\n");
					sbSql.Append(" on (GAT_PUR_PLAN.PUR_ITEM_CODE = PURCHASE_ITEMS.PUR_ITEM_CODE and GAT_PUR_PLAN.version = PURCHASE_ITEMS.version)) \r\n");
					sbSql.Append(" left join SOCIAL_AGENCY on GAT_PUR_PLAN.AGENCY_CODE=SOCIAL_AGENCY.AGENCY_CODE) \r\n");
					sbSql.Append(" left join (");
					sbSql.Append(" select PURPLAN_GATPURPLAN.GAT_PUR_PLAN_ID, \r\n");
                    sbSql.Append(" IIF(IsNull(Sum(PURCHASE_PLAN.PURCHASE_AMOUNT)),0,Sum(PURCHASE_PLAN.PURCHASE_AMOUNT)) AS GAT_PUR_AMOUNT, \r\n");
                    sbSql.Append(" IIF(IsNull(Sum(PURCHASE_PLAN.purchase_total_amount)),0,Sum(PURCHASE_PLAN.purchase_total_amount)) AS GAT_BGT_AMT \r\n");
					sbSql.Append(" from PURPLAN_GATPURPLAN  ");
					sbSql.Append(" left join PURCHASE_PLAN ON PURCHASE_PLAN.PURCHASE_PLAN_ID = PURPLAN_GATPURPLAN.PURCHASE_PLAN_ID \r\n");
					sbSql.Append(" group by PURPLAN_GATPURPLAN.GAT_PUR_PLAN_ID \r\n");
					sbSql.Append(" ) GAT_PUR_COUNT on GAT_PUR_PLAN.GAT_PUR_PLAN_ID=GAT_PUR_COUNT.GAT_PUR_PLAN_ID \r\n");

					if (!string.IsNullOrEmpty(pCondation))
					{
						sbSql.AppendFormat("where {0} \r\n", pCondation);
					}

					// This branch sorts by planned purchase time and then newest GAT_TIME first,
					// not by code.
					sbSql.Append("order by GAT_PUR_PLAN.PLAN_PURCHASE_TIME, GAT_PUR_PLAN.GAT_TIME desc ");
				}

				// Only the first table of the returned DataSet is used.
				return DataAccess.ExecuteDataset(sbSql.ToString(), pCollection).Tables[0];
			}
			catch (Exception ex)
			{
				// The full SQL text is logged with the error; the method then falls through to
				// return null.
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}",
					"GatPurPlanDal->SelectGatPurPlanByOrgCode(string pCondation, QueryParameterCollection pCollection)", ex.Message, sbSql.ToString()));
			}
			finally
			{
				sbSql = null;
			}
			return null;
		}
		#endregion

		#region--获取采购申请明细-2015年9月22日 10:04:14
		/// <summary>
		/// 获取采购申请明细
		/// </summary>
		/// <param name="pGatPlanCode"></param>
		/// <returns></returns>
		public DataTable GetGatPlanDetail(string pGatPlanCode)
		{
			// A missing summary code is logged and answered with null instead of an exception.
			if (string.IsNullOrEmpty(pGatPlanCode))
			{
				Log.Error("GatPurPlanDal->GetGatPlanDetail(string pGatPlanCode)->汇总采购申请编号不能为空。");
				return null;
			}
			StringBuilder sbSql = new StringBuilder();
			QueryParameterCollection mParams = new QueryParameterCollection();
			mParams.Add(new QueryParameter("@GAT_PUR_PLAN_CODE", pGatPlanCode));
			try
			{
				if (PersistenceProperty.DatabaseType == DBUtility.DatabaseType.SqlServer)
				{
					// Lists the purchase plans linked to one summary request code with project,
					// item, budget and agency details. Every join is inner, so a linked plan is
					// left out if it has no matching project, agency, item or budget rows.
					sbSql.Append("select PUR_PLAN_PRO.PUR_PLAN_PRO_NAME, PURCHASE_PLAN.PURCHASE_PLAN_CODE, PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT, PURCHASE_PLAN.USE_AMOUNT, PURCHASE_PLAN.SELF_RAISED_AMOUNT, PURCHASE_PLAN.UNIT_NAME,");
					sbSql.Append("PURCHASE_PLAN.PUR_UNIT_ID, PURCHASE_ITEMS.PUR_ITEM_NAME, PURCHASE_PLAN.PUR_ITEM_CODE, PURCHASE_PLAN.PURCHASE_AMOUNT, PURCHASE_PLAN.COMPILE_TIME, PURCHASE_PLAN.PLAN_PURCHASE_TIME,");
					sbSql.Append("BUDGET_PURPLAN.INDEX_FILE_CODE, BUDGET_PURPLAN.FUNCTION_SUBJECT, PUR_PRO.PUR_PRO_NAME, BUDGET_INFO.PUR_PRO, BUDGET_PURPLAN.PAY_KIND, BUDGET_PURPLAN.BUDGET_TYPE, PURCHASE_PLAN.ORG_FORM,");
					sbSql.Append("AGENCY.ORG_NAME, PURCHASE_PLAN.PUR_MET, PURCHASE_PLAN.IS_LOCAL, PURCHASE_PLAN.PUR_PLAN_STATE ");
					sbSql.Append("from (PUR_PLAN_PRO ");
					sbSql.Append("inner join (AGENCY ");
					sbSql.Append("inner join ((PURCHASE_PLAN ");
					sbSql.Append("inner join PURCHASE_ITEMS on PURCHASE_PLAN.PUR_ITEM_CODE = PURCHASE_ITEMS.PUR_ITEM_CODE) ");
					sbSql.Append("inner join ((PUR_PRO inner join BUDGET_INFO on PUR_PRO.PUR_PRO_ID = BUDGET_INFO.PUR_PRO) ");
					sbSql.Append("inner join BUDGET_PURPLAN on BUDGET_INFO.BUDGET_CODE = BUDGET_PURPLAN.BUDGET_CODE) ");
					sbSql.Append("on PURCHASE_PLAN.PURCHASE_PLAN_CODE = BUDGET_PURPLAN.PURCHASE_PLAN_ID) ");
					sbSql.Append("on AGENCY.AGENCY_CODE = PURCHASE_PLAN.AGENCY_CODE) ");
					sbSql.Append("on PUR_PLAN_PRO.PUR_PLAN_PRO_CODE = PURCHASE_PLAN.PUR_PLAN_PRO_CODE) ");
					// The link table is matched on PURCHASE_PLAN_CODE and GAT_PUR_PLAN_CODE, not
					// on the id columns that InsertCollectPlanRelation writes.
					sbSql.Append("inner join PURPLAN_GATPURPLAN on PURCHASE_PLAN.PURCHASE_PLAN_CODE = PURPLAN_GATPURPLAN.PURCHASE_PLAN_CODE ");
					sbSql.Append("WHERE (((PURPLAN_GATPURPLAN.GAT_PUR_PLAN_CODE)=@GAT_PUR_PLAN_CODE)) ");
					sbSql.Append("order by PURCHASE_PLAN.PURCHASE_PLAN_CODE");
				}
				else
				{
					// The other branch differs from the SqlServer text only in the BUDGET_INFO
					// join column: PUR_PRO_ID here, PUR_PRO above.
					sbSql.Append("select PUR_PLAN_PRO.PUR_PLAN_PRO_NAME, PURCHASE_PLAN.PURCHASE_PLAN_CODE, PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT, PURCHASE_PLAN.USE_AMOUNT, PURCHASE_PLAN.SELF_RAISED_AMOUNT, PURCHASE_PLAN.UNIT_NAME,");
					sbSql.Append("PURCHASE_PLAN.PUR_UNIT_ID, PURCHASE_ITEMS.PUR_ITEM_NAME, PURCHASE_PLAN.PUR_ITEM_CODE, PURCHASE_PLAN.PURCHASE_AMOUNT, PURCHASE_PLAN.COMPILE_TIME, PURCHASE_PLAN.PLAN_PURCHASE_TIME,");
					sbSql.Append("BUDGET_PURPLAN.INDEX_FILE_CODE, BUDGET_PURPLAN.FUNCTION_SUBJECT, PUR_PRO.PUR_PRO_NAME, BUDGET_INFO.PUR_PRO, BUDGET_PURPLAN.PAY_KIND, BUDGET_PURPLAN.BUDGET_TYPE, PURCHASE_PLAN.ORG_FORM,");
					sbSql.Append("AGENCY.ORG_NAME, PURCHASE_PLAN.PUR_MET, PURCHASE_PLAN.IS_LOCAL, PURCHASE_PLAN.PUR_PLAN_STATE ");
					sbSql.Append("from (PUR_PLAN_PRO ");
					sbSql.Append("inner join (AGENCY ");
					sbSql.Append("inner join ((PURCHASE_PLAN ");
					sbSql.Append("inner join PURCHASE_ITEMS on PURCHASE_PLAN.PUR_ITEM_CODE = PURCHASE_ITEMS.PUR_ITEM_CODE) ");
					sbSql.Append("inner join ((PUR_PRO inner join BUDGET_INFO on PUR_PRO.PUR_PRO_ID = BUDGET_INFO.PUR_PRO_ID) ");
					sbSql.Append("inner join BUDGET_PURPLAN on BUDGET_INFO.BUDGET_CODE = BUDGET_PURPLAN.BUDGET_CODE) ");
					sbSql.Append("on PURCHASE_PLAN.PURCHASE_PLAN_CODE = BUDGET_PURPLAN.PURCHASE_PLAN_ID) ");
					sbSql.Append("on AGENCY.AGENCY_CODE = PURCHASE_PLAN.AGENCY_CODE) ");
					sbSql.Append("on PUR_PLAN_PRO.PUR_PLAN_PRO_CODE = PURCHASE_PLAN.PUR_PLAN_PRO_CODE) ");
					sbSql.Append("inner join PURPLAN_GATPURPLAN on PURCHASE_PLAN.PURCHASE_PLAN_CODE = PURPLAN_GATPURPLAN.PURCHASE_PLAN_CODE ");
					sbSql.Append("WHERE (((PURPLAN_GATPURPLAN.GAT_PUR_PLAN_CODE)=@GAT_PUR_PLAN_CODE)) ");
					sbSql.Append("order by PURCHASE_PLAN.PURCHASE_PLAN_CODE");
				}

				// mParams holds the single @GAT_PUR_PLAN_CODE value used in both branches.
				return DataAccess.ExecuteDataset(sbSql.ToString(), mParams).Tables[0];
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}",
					"GatPurPlanDal->GetGatPlanDetail(string pGatPlanCode)", ex.Message, sbSql.ToString()));
			}
			finally
			{
				sbSql = null;
			}
			return null;
		}
		#endregion

		#region---------------------------------------------------------- 新增方法

		#region--汇总采购计划-2015年9月11日 09:30:41
		/// <summary>
		/// 汇总采购计划--批量
		/// </summary>
		/// <param name="planCodes"></param>
		/// <param name="orgFormFlag"></param>
		/// <param name="purMetFlag"></param>
		/// <returns></returns>
		public DataTable SelectCollectPlanInfos(string planCodes, bool orgFormFlag, bool purMetFlag)
		{
			// Groups the listed purchase plans into candidate summary lines by year, period, item
			// code and version, and optionally by org_form and pur_met, summing
			// purchase_total_amount as gat_bgt_amt. Only plans that pass the state, change-mark
			// and not-yet-summarized filters count.
			StringBuilder sbSql = new StringBuilder();

			try
			{
				sbSql.Append(" select \r\n");
				sbSql.Append(" a.gpms_year, \r\n");
				sbSql.Append(" a.during, \r\n");

				// When a flag is off, an empty literal keeps the column in the result, so callers
				// always find org_form and pur_met, and the matching GROUP BY key below is left
				// out.
				if (orgFormFlag)
				{
					sbSql.Append(" a.org_form, \r\n");
				}
				else
				{
					sbSql.Append(" '' as org_form, \r\n");
				}

				if (purMetFlag)
				{
					sbSql.Append(" a.pur_met, \r\n");
				}
				else
				{
					sbSql.Append(" '' as pur_met, \r\n");
				}

                sbSql.Append(" a.pur_item_code, ");
                sbSql.Append(" a.version, ");
                // A group whose amounts are all null reports 0 instead of null.
                sbSql.Append(" IIF(IsNull(Sum(a.purchase_total_amount)),0,Sum(a.purchase_total_amount)) AS gat_bgt_amt \r\n");

				sbSql.Append(" from purchase_plan a ");
				sbSql.Append(" where 1 = 1 ");
				sbSql.Append(" and a.pur_plan_state in('2','3') ");//只有已审核了的采购申请才能被汇总
				sbSql.Append(" and a.change_form_mark in( '0','2' ) ");//初次编制、调整编制状态的采购申请,
                sbSql.Append(" and a.is_summarize = '0' ");//是否已经被汇总，1是 0否
				QueryParameterCollection mParams = new QueryParameterCollection();
				// This overload filters on purchase_plan_code. The other overload and the relation
				// methods use purchase_plan_id.
				sbSql.Append(" and a.purchase_plan_code in ");
				sbSql.Append(BuildIdParameters(planCodes, "@PURCHASE_PLAN_CODE_", mParams));
				sbSql.Append(" \r\n");
                // The GROUP BY keys must be exactly the non-aggregated select columns; the two
                // flags add or drop org_form and pur_met in both places together.
                sbSql.Append(" group by ");
                sbSql.Append(" a.gpms_year, ");
                sbSql.Append(" a.during, ");
                sbSql.Append(" a.pur_item_code,a.version ");

				// Example: with orgFormFlag true and purMetFlag false, two plans of the same year,
				// period, item and version but different org_form give two rows, and their pur_met
				// shows as ''.
				if (orgFormFlag)
				{
					sbSql.Append(" , a.org_form ");
				}

				if (purMetFlag)
				{
					sbSql.Append(" , a.pur_met ");
				}

				// On failure the catch logs the SQL and the method returns null.
				DataTable dt = DataAccess.ExecuteDataset(sbSql.ToString(), mParams).Tables[0];
				return dt;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->CollectPlan:{1}\nSQL:{2}",
					"GatPurPlanDal->SelectCollectPlanInfos(string planCodes, bool orgFormFlag, bool purMetFlag)", ex.Message, sbSql.ToString()));
			}
			finally
			{
				sbSql = null;
			}
			return null;
		}
		#endregion

		#region--生成汇总采购申请-2015年9月11日 09:30:56
		/// <summary>
		/// 生成汇总采购申请
		/// </summary>
		/// <param name="gatPurPlanModel"></param>
		public void InsertGatPurPlan(GatPurPlanModel gatPurPlanModel)
		{
		}
		#endregion

		#region--生成汇总计划与采购计划关联来自（非公开）-2015年9月11日 09:31:37
		/// <summary>
		/// 生成汇总计划与采购计划关联来自（非公开）
		/// </summary>
		/// <param name="gatPurPlanModel"></param>
		/// <param name="purPlanIds"></param>
		public bool InsertCollectPlanRelation(GatPurPlanModel gatPurPlanModel, string purPlanIds)
		{
			// Links the matching purchase plans to gatPurPlanModel.GatPurPlanId and marks them
			// summarized. The select and the update share one WHERE clause and one parameter
			// collection, so the rows that are linked are the rows that are flagged.
			bool isSuccess = false;
			int num = 0;
			QueryParameterCollection parameters = new QueryParameterCollection();
			StringBuilder selectSql = new StringBuilder();
			StringBuilder relationInsertSql = new StringBuilder();
			StringBuilder updateSummarizeSql = new StringBuilder();

			try
			{
				// The two statements are built in step: every filter appended to selectSql is
				// appended identically to updateSummarizeSql.
				selectSql.Append(" select \r\n");
				selectSql.Append(" PURCHASE_PLAN_ID \r\n");
				selectSql.Append(" from purchase_plan \r\n");
				selectSql.Append(" where 1=1 \r\n");

				updateSummarizeSql.Append(" update purchase_plan \r\n");
				updateSummarizeSql.Append(" set IS_SUMMARIZE = '1' \r\n");
				updateSummarizeSql.Append(" where 1=1 \r\n");


				// Year, item code and version are always filtered. The other keys are added only
				// when the model carries a value, which matches how the grouping in
				// SelectCollectPlanInfos may leave org_form or pur_met out.
				parameters.Add(new QueryParameter("@gpms_year", gatPurPlanModel.GpmsYear));
				selectSql.Append(" and gpms_year = @gpms_year \r\n");
				updateSummarizeSql.Append(" and gpms_year = @gpms_year \r\n");

				// An empty OrgForm adds no filter, so plans of every org_form within the listed
				// ids are linked.
				if (!string.IsNullOrEmpty(gatPurPlanModel.OrgForm))
				{
					parameters.Add(new QueryParameter("@org_form", gatPurPlanModel.OrgForm));
					selectSql.Append(" and org_form = @org_form \r\n");
					updateSummarizeSql.Append(" and org_form = @org_form \r\n");
				}
				if (!string.IsNullOrEmpty(gatPurPlanModel.PurMet))
				{
					parameters.Add(new QueryParameter("@pur_met", gatPurPlanModel.PurMet));
					selectSql.Append(" and pur_met = @pur_met \r\n");
					updateSummarizeSql.Append(" and pur_met = @pur_met \r\n");
				}
                if (!string.IsNullOrEmpty(gatPurPlanModel.PurForm))
                {
                    parameters.Add(new QueryParameter("@pur_form", gatPurPlanModel.PurForm));
                    selectSql.Append(" and pur_form = @pur_form \r\n");
                    updateSummarizeSql.Append(" and pur_form = @pur_form \r\n");
                }

                if (!string.IsNullOrEmpty(gatPurPlanModel.AgencyCode))
                {
                    parameters.Add(new QueryParameter("@AGENCY_CODE", gatPurPlanModel.AgencyCode));
                    selectSql.Append(" and AGENCY_CODE = @AGENCY_CODE \r\n");
                    updateSummarizeSql.Append(" and AGENCY_CODE = @AGENCY_CODE \r\n");
                }

                if (!string.IsNullOrEmpty(gatPurPlanModel.PuritemConfigType))
                {
                    parameters.Add(new QueryParameter("@PURITEM_CONFIG_TYPE", gatPurPlanModel.PuritemConfigType));
                    selectSql.Append(" and PURITEM_CONFIG_TYPE = @PURITEM_CONFIG_TYPE \r\n");
                    updateSummarizeSql.Append(" and PURITEM_CONFIG_TYPE = @PURITEM_CONFIG_TYPE \r\n");
                }

                // Item code and version are compared for equality even when empty; only plans with
                // those exact values match.
                parameters.Add(new QueryParameter("@pur_item_code", gatPurPlanModel.PurItemCode));
                selectSql.Append(" and pur_item_code = @pur_item_code \r\n");
                updateSummarizeSql.Append(" and pur_item_code = @pur_item_code \r\n");
				parameters.Add(new QueryParameter("@version", gatPurPlanModel.Version));
				selectSql.Append(" and version = @version \r\n");
				updateSummarizeSql.Append(" and version = @version \r\n");
				// The id parameters are added once to the shared collection and referenced by both
				// statements, so both see the same @PURCHASE_PLAN_ID_n values.
				string idParams = BuildIdParameters(purPlanIds, "@PURCHASE_PLAN_ID_", parameters);
				selectSql.Append(" and purchase_plan_id in " + idParams + "");
				updateSummarizeSql.Append(" and purchase_plan_id in " + idParams + "");

				// The select runs first to learn which plan ids to link, before the update changes
				// IS_SUMMARIZE.
				DataTable dt = DataAccess.ExecuteDataset(selectSql.ToString(), parameters).Tables[0];
				
				if (dt != null && dt.Rows.Count > 0)
				{
					QueryParameterCollection relationParameters = new QueryParameterCollection();

					// One insert statement text is reused for every matched plan; only the
					// parameters change.
					relationInsertSql.Append(" insert into PURPLAN_GATPURPLAN \r\n");
                    relationInsertSql.Append(" ( RELATION_ID, GAT_PUR_PLAN_ID, PURCHASE_PLAN_ID) \r\n");
                    relationInsertSql.Append(" values( @RELATION_ID, @GAT_PUR_PLAN_ID, @PURCHASE_PLAN_ID) \r\n");
					
					foreach (DataRow dr in dt.Rows)
					{
						relationParameters.Clear();
						// Each link row gets a fresh GUID in "N" format, 32 hex digits without
						// hyphens, as its RELATION_ID.
						relationParameters.Add(new QueryParameter("@RELATION_ID", Guid.NewGuid().ToString("N")));
						relationParameters.Add(new QueryParameter("@GAT_PUR_PLAN_ID", gatPurPlanModel.GatPurPlanId));
                        relationParameters.Add(new QueryParameter("@PURCHASE_PLAN_ID", dr["PURCHASE_PLAN_ID"].ToString()));
						// num keeps only the row count of the last insert, and it is what the
						// success test and the log choice below read.
						num = DataAccess.ExecuteNonQuery(relationInsertSql.ToString(), relationParameters);
					}
				}
				
				// The update runs even when no plan matched, and then affects no rows.
				int updateNum = DataAccess.ExecuteNonQuery(updateSummarizeSql.ToString(), parameters);

				// True only if at least one link was written and at least one plan was flagged. No
				// matching plans gives false with nothing changed.
				if (num > 0 && updateNum > 0)
				{
					isSuccess = true;
				}
			}
			catch (System.Exception ex)
			{
				// The log shows the select SQL if no insert completed and the insert SQL
				// otherwise; the exception is then rethrown.
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}",
					"GatPurPlanDal->InsertCollectPlanRelation(GatPurPlanModel gatPurPlanModel, string planCodes)", ex.Message, num == 0 ? selectSql.ToString() : relationInsertSql.ToString()));
				throw ex;
			}
			return isSuccess;
		}
		#endregion

		#region--修改汇总采购计划-2015年9月11日 09:31:53
		/// <summary>
		/// 修改汇总采购计划
		/// </summary>
		/// <param name="gatPurPlanModel"></param>
		public bool UpdateGatPurPlan(GatPurPlanModel gatPurPlanModel)
		{

			// Updates only the ten amount, agency, time and classification columns of one summary
			// request chosen by id; code, state and the other columns stay as they are.
			bool isSuccess = false;

			// Every listed column is overwritten, so a null model value writes a null.
			string updateColumns = "GAT_AMOUNT=@GAT_AMOUNT,GAT_BGT_AMT=@GAT_BGT_AMT,AGENCY_CODE=@AGENCY_CODE,GAT_TIME=@GAT_TIME,PLAN_PURCHASE_TIME=@PLAN_PURCHASE_TIME,ORG_FORM=@ORG_FORM,PUR_FORM=@PUR_FORM,PUR_MET=@PUR_MET,IS_LOCAL=@IS_LOCAL,IS_IMPORT=@IS_IMPORT";

			string condation = "GAT_PUR_PLAN_ID=@GAT_PUR_PLAN_ID";

			string sql = string.Empty;
			try
			{
				sql = string.Format("update GAT_PUR_PLAN set {0} where {1}", updateColumns, condation);

				QueryParameterCollection parameterCollection = new QueryParameterCollection();
				QueryParameter parameter = null;

                parameter = new QueryParameter("@GAT_AMOUNT", gatPurPlanModel.GatAmount);
                parameterCollection.Add(parameter);

                parameter = new QueryParameter("@GAT_BGT_AMT", gatPurPlanModel.GatBgtAmt);
                parameterCollection.Add(parameter);

                parameter = new QueryParameter("@AGENCY_CODE", gatPurPlanModel.AgencyCode);
                parameterCollection.Add(parameter);

                parameter = new QueryParameter("@GAT_TIME", gatPurPlanModel.GatTime);
                parameterCollection.Add(parameter);

                parameter = new QueryParameter("@PLAN_PURCHASE_TIME", gatPurPlanModel.PlanPurchaseTime);
                parameterCollection.Add(parameter);

                parameter = new QueryParameter("@ORG_FORM", gatPurPlanModel.OrgForm);
                parameterCollection.Add(parameter);

                parameter = new QueryParameter("@PUR_FORM", gatPurPlanModel.PurForm);
                parameterCollection.Add(parameter);

                parameter = new QueryParameter("@PUR_MET", gatPurPlanModel.PurMet);
                parameterCollection.Add(parameter);

                parameter = new QueryParameter("@IS_LOCAL", gatPurPlanModel.IsLocal);
                parameterCollection.Add(parameter);

                parameter = new QueryParameter("@IS_IMPORT", gatPurPlanModel.IsImport);
                parameterCollection.Add(parameter);

				// The id parameter is added last, matching its position after the SET list in the
				// statement.
				parameter = new QueryParameter("@GAT_PUR_PLAN_ID", gatPurPlanModel.GatPurPlanId);
				parameterCollection.Add(parameter);

				// True when at least one row changed; an unknown id gives false without an
				// exception.
				isSuccess = DataAccess.ExecuteNonQuery(sql, parameterCollection) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->UpdateGatPurPlan:{1}\nSQL:{2}",
					"GatPurPlanDal", ex.Message, sql));
				throw ex;
			}
			finally
			{
			}
			return isSuccess;

		}
		#endregion

		#region--删除汇总采购计划-2015年9月11日 09:33:50
		/// <summary>
		/// 删除汇总采购计划
		/// </summary>
		/// <param name="gatPurPlanIDs">删除条件不能为空</param>
		/// <returns></returns>
		public bool DeleteGatPurPlan(string gatPurPlanIDs)
		{
			// Deletes summary requests by a comma-separated id list, quoted or not, optionally in
			// parentheses. An empty list throws before any SQL is built.
			bool isSuccess = false;
			if (string.IsNullOrEmpty(gatPurPlanIDs))
			{
				throw new Exception("GatPurPlanDalDal->DeleteGatPurPlan[0]->删除条件不能为空。");
			}

			string sql = string.Empty;
			try
			{
				QueryParameterCollection parameterCollection = new QueryParameterCollection();
				// Each id becomes @GAT_PUR_PLAN_ID_0, @GAT_PUR_PLAN_ID_1 and so on inside the IN
				// list.
				string idParams = BuildIdParameters(gatPurPlanIDs, "@GAT_PUR_PLAN_ID_", parameterCollection);
				// Both database branches build the same statement.
				if (PersistenceProperty.DatabaseType == DBUtility.DatabaseType.SqlServer)
				{
					sql = string.Format("delete from {0} where GAT_PUR_PLAN_ID in {1}", TableName, idParams);
				}
				else
				{
					sql = string.Format("delete from {0} where GAT_PUR_PLAN_ID in {1}", TableName, idParams);
				}
				isSuccess = DataAccess.ExecuteNonQuery(sql, parameterCollection) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->DeleteGatPurPlan:{1}\nSQL:{2}",
					"GatPurPlanDalDal", ex.Message, sql));
				throw ex;
			}
			return isSuccess;
		}
		#endregion

		#region--根据主键批量变更汇总采购申请状态-2015年9月11日 09:35:46
		/// <summary>
		/// 根据主键批量变更汇总采购申请状态
		/// </summary>
        /// <param name="gatPurPlanIDs"></param>
		/// <param name="purPlanState">状态</param>
		/// <returns></returns>
        public bool WaitRepordGatPurPlans(string gatPurPlanIDs, string purPlanState)
		{
			// The state is placed in the SET clause as a quoted literal with single quotes
			// doubled, so "3" becomes PUR_PLAN_STATE = '3' and a'b becomes 'a''b'. A null state
			// writes an empty string.
			string setColumns = string.Format("PUR_PLAN_STATE = '{0}'", (purPlanState ?? string.Empty).Replace("'", "''"));
            return RepordByGatPurPlans(gatPurPlanIDs, setColumns);
		}

		/// <summary>
		/// 报送审批
		/// </summary>
        /// <param name="gatPurPlanCodes"></param>
		/// <param name="purPlanState">状态</param>
		/// <returns></returns>
        public bool WaitApproveGatPurPlans(string gatPurPlanCodes, string purPlanState)
		{
			// Sets the state and stamps REPORT_TIME with the current local time, written as
			// DateTime.Now's text in the current culture's default format inside quotes, so the
			// database must accept that text as a date.
			string setColumns = string.Format("PUR_PLAN_STATE = '{0}',REPORT_TIME = '{1}'", (purPlanState ?? string.Empty).Replace("'", "''"), DateTime.Now);
            return RepordByGatPurPlans(gatPurPlanCodes, setColumns);
		}


        /// <summary>
        /// 根据汇总采购申请主键批量状态变更
        /// </summary>
        /// <param name="gatPurPlanIDs"></param>
        /// <param name="setColumns">更新的列</param>
        /// <returns></returns>
        public bool RepordByGatPurPlans(string gatPurPlanIDs, string setColumns)
        {
            // setColumns is placed verbatim after SET, so callers pass a complete assignment list
            // as the two methods above do. Only the ids are bound as parameters.
            if (string.IsNullOrEmpty(gatPurPlanIDs))
            {
                throw new Exception("GatPurPlanDalDal->RepordByGatPurPlans[0]->汇总采购申请编号不能为空。");
            }

            bool isSuccess = false;
            string sql = string.Empty;
            try
            {
                QueryParameterCollection parameterCollection = new QueryParameterCollection();
                // The ids go through BuildIdParameters and the statement updates every listed
                // summary request at once.
                string idParams = BuildIdParameters(gatPurPlanIDs, "@GAT_PUR_PLAN_ID_", parameterCollection);
                // Example: ids "a,b" with setColumns "PUR_PLAN_STATE = '2'" give "update
                // GAT_PUR_PLAN set PUR_PLAN_STATE = '2' where GAT_PUR_PLAN_ID in
                // (@GAT_PUR_PLAN_ID_0,@GAT_PUR_PLAN_ID_1)".
                sql = string.Format("update GAT_PUR_PLAN set {0} where GAT_PUR_PLAN_ID in {1}", setColumns, idParams);
                isSuccess = DataAccess.ExecuteNonQuery(sql, parameterCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->WaitRepordGatPurPlans:{1}\nSQL:{2}",
                    "GatPurPlanDal", ex.Message, sql));
                throw ex;
            }
            return isSuccess;
        }
		#endregion

		#region--获取最大的汇总采购申请编号-2015年9月19日 11:24:56
		/// <summary>
		/// 获取最大的汇总采购申请编号
		/// </summary>
		/// <returns>编号</returns>
		public string GetGatPurPlanCode(string gatPurPlanCode)
		{
			// Returns the greatest existing code that starts with the given prefix, compared as
			// text, or an empty string if none exists or the query fails.
			string code = string.Empty;
			string strSql = string.Empty;
			try
			{
				QueryParameterCollection mParams = new QueryParameterCollection();
				// Only a trailing % is added, so this is a prefix match, unlike the contains match
				// in the search methods.
				mParams.Add(new QueryParameter("@GAT_PUR_PLAN_CODE", gatPurPlanCode + "%"));
				strSql = "select max(GAT_PUR_PLAN_CODE) AS GAT_PUR_PLAN_CODE from GAT_PUR_PLAN where GAT_PUR_PLAN_CODE like @GAT_PUR_PLAN_CODE";
				DataTable dt = DataAccess.ExecuteDataset(strSql, mParams).Tables[0];
				if (dt != null && dt.Rows.Count > 0)
				{
					// With prefix "HZ2015" and codes "HZ2015009" and "HZ2015010", MAX returns
					// "HZ2015010". With no match, MAX yields DBNull, whose ToString is an empty
					// string.
					code = dt.Rows[0]["GAT_PUR_PLAN_CODE"].ToString(); 
				}
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->CollectPlan:{1}\nSQL:{2}",
					"GatPurPlanDal->GetGatPurPlanCode(string gatPurPlanCode)", ex.Message, strSql));
			}
			return code;
		}
		#endregion

		#region--汇总采购计划-2015年9月11日 09:30:41
		/// <summary>
		/// 汇总采购计划--单条
		/// </summary>
		/// <param name="purPlanIds"></param>
		/// <param name="batchFlag"></param>
		/// <returns></returns>
        public DataTable SelectCollectPlanInfos(string purPlanIds, bool batchFlag)
        {
            // Groups the listed purchase plans by year, org_form, pur_met, pur_form, item code,
            // version and configuration type, summing quantity into gat_amount and total amount
            // into gat_bgt_amt. Unlike the other overload it applies no state or summarized
            // filter.
            StringBuilder sbSql = new StringBuilder();

            try
            {
                sbSql.Append(" select \r\n");
                sbSql.Append(" pp.gpms_year, \r\n");
                sbSql.Append(" pp.org_form, \r\n");
                sbSql.Append(" pp.pur_met, \r\n");
                sbSql.Append(" pp.pur_form, \r\n");
                sbSql.Append(" pp.pur_item_code,\r\n ");
                sbSql.Append(" pp.version,\r\n ");
                sbSql.Append(" pp.PURITEM_CONFIG_TYPE,");
                // batchFlag adds AGENCY_CODE as both a select column and a grouping key, so plans
                // of different agencies are kept apart.
                if (batchFlag) 
                {
                    sbSql.Append(" pp.AGENCY_CODE,\r\n ");
                }
                // Example: three matching plans with quantities 2, 3 and 5 and no agency split
                // give one row with gat_amount 10. With batchFlag and two agencies, the row splits
                // by agency.
                sbSql.Append(" IIF(IsNull(Sum(pp.PURCHASE_AMOUNT)),0,Sum(pp.PURCHASE_AMOUNT)) AS gat_amount, \r\n");
                sbSql.Append(" IIF(IsNull(Sum(pp.purchase_total_amount)),0,Sum(pp.purchase_total_amount)) AS gat_bgt_amt \r\n");

                sbSql.Append(" from purchase_plan pp \r\n");
                sbSql.Append(" where 1 = 1 \r\n");

                QueryParameterCollection mParams = new QueryParameterCollection();
                // Plans are selected by purchase_plan_id, not by code.
                sbSql.Append(" and pp.purchase_plan_id in " + BuildIdParameters(purPlanIds, "@PURCHASE_PLAN_ID_", mParams) + " \r\n");

                // The GROUP BY list must name every non-aggregated select column, including
                // AGENCY_CODE when batchFlag is set.
                sbSql.Append(" group by ");

                sbSql.Append(" pp.pur_item_code, ");
                sbSql.Append(" pp.version, ");
                sbSql.Append(" pp.PURITEM_CONFIG_TYPE,");
                if (batchFlag)
                {
                    sbSql.Append(" pp.AGENCY_CODE,\r\n ");
                }
                sbSql.Append(" pp.gpms_year, ");
                sbSql.Append(" pp.org_form, ");
                sbSql.Append(" pp.pur_met ");

                sbSql.Append(",pp.pur_form ");

                // On failure the catch logs and the method returns null.
                DataTable dt = DataAccess.ExecuteDataset(sbSql.ToString(), mParams).Tables[0];
                return dt;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->CollectPlan:{1}\nSQL:{2}",
                    "GatPurPlanDal->SelectCollectPlanInfos(string purPlanIds)", ex.Message, sbSql.ToString()));
            }
            finally
            {
                sbSql = null;
            }
            return null;
        }
		#endregion

		#region--更改采购申请汇总状态-2015年9月11日 09:30:56
		/// <summary>
		/// 更改采购申请汇总状态
		/// </summary>
		/// <param name="purchasePlanIds"></param>
		/// <param name="summarize"></param>
		public bool UpdateSummarize(string purchasePlanIds, string summarize)
		{
            // Sets IS_SUMMARIZE to the given value on every listed purchase plan, for example "0"
            // to release plans so that they can be summarized again.
            bool isSuccess = false;
            string sql = string.Empty;
            try
            {
                QueryParameterCollection parameterCollection = new QueryParameterCollection();
                // The flag parameter is added before the id parameters, in the same order as their
                // placeholders in the statement. A null value is stored as an empty string.
                parameterCollection.Add(new QueryParameter("@IS_SUMMARIZE", summarize ?? string.Empty));
                string idParams = BuildIdParameters(purchasePlanIds, "@PURCHASE_PLAN_ID_", parameterCollection);
                sql = string.Format("update PURCHASE_PLAN set IS_SUMMARIZE = @IS_SUMMARIZE where PURCHASE_PLAN_ID in {0} ", idParams);
                isSuccess = DataAccess.ExecuteNonQuery(sql, parameterCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->UpdateSummarize:{1}\nSQL:{2}",
                    "GatPurPlanDal", ex.Message, sql));
                throw ex;
            }
            return isSuccess;
		}
		#endregion

		#region--获取汇总采购计划明细-2015年9月28日 11:27:08
		/// <summary>
		/// 获取汇总采购计划明细
		/// </summary>
		/// <param name="gatPurPlanId"></param>
		/// <returns></returns>
        public DataTable GetDetailPurPlan(string gatPurPlanId)
		{
			// Returns the summary id next to every column of each linked purchase plan.
			StringBuilder sbSql = new StringBuilder();

			try
			{
				sbSql.Append(" select \r\n");
                sbSql.Append(" GPP.GAT_PUR_PLAN_ID, \r\n");
				// PP.* means the result columns follow whatever PURCHASE_PLAN holds, so callers
				// read them by name.
				sbSql.Append(" PP.* \r\n ");
				sbSql.Append(" from ((GAT_PUR_PLAN GPP \r\n");
				sbSql.Append(" inner join PURPLAN_GATPURPLAN PG on GPP.GAT_PUR_PLAN_ID = PG.GAT_PUR_PLAN_ID) \r\n");
				// A link row whose purchase plan no longer exists still produces a row, with null
				// plan columns.
				sbSql.Append(" left join PURCHASE_PLAN PP on PG.PURCHASE_PLAN_ID = PP.PURCHASE_PLAN_ID) \r\n");

				sbSql.Append(" where 1 = 1 ");
				sbSql.Append(" and GPP.GAT_PUR_PLAN_ID = @GAT_PUR_PLAN_ID \r\n");

				QueryParameterCollection mParams = new QueryParameterCollection();
				mParams.Add(new QueryParameter("@GAT_PUR_PLAN_ID", gatPurPlanId));

				DataTable dt = DataAccess.ExecuteDataset(sbSql.ToString(), mParams).Tables[0];
				return dt;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->CollectPlan:{1}\nSQL:{2}",
					"GatPurPlanDal->GetDetailPurPlan(string gatPurPlanId)", ex.Message, sbSql.ToString()));
			}
			finally
			{
				sbSql = null;
			}
			return null;
		}
		#endregion

		#region--获取汇总采购申请-2015年9月28日 11:28:44
		/// <summary>
		/// 获取汇总采购申请
		/// </summary>
		/// <param name="gatPurPlanId">汇总采购申请Id</param>
		/// <returns>汇总采购申请</returns>
		public DataTable GetGatPurPlanInfo(string gatPurPlanId)
		{
			// Reuses the joined query of SelectGatPurPlanByOrgCode for a single summary id, so the
			// result has the same columns, and null on failure.
			QueryParameterCollection mParams = new QueryParameterCollection();
			StringBuilder sbWhere = new StringBuilder();
			mParams.Add(new QueryParameter("@GAT_PUR_PLAN_ID", gatPurPlanId));
			sbWhere.Append(" GAT_PUR_PLAN.GAT_PUR_PLAN_ID = @GAT_PUR_PLAN_ID ");
			return SelectGatPurPlanByOrgCode(sbWhere.ToString(), mParams);
		}
		#endregion

		#region--汇总采购计划，是否有汇总采购配置数据-2015年10月19日 11:41:5
		/// <summary>
		/// 是否有采购进货配置数据
		/// </summary>
		/// <param name="gatPurPlanModel"></param>
		/// <param name="purPlanIds"></param>
		/// <returns></returns>
		public bool GetConfigCount(GatPurPlanModel gatPurPlanModel, string purPlanIds)
		{
			// Reports whether any PURCHASE_CONFIG rows exist for the listed plans that also match
			// the model's keys. Every key filter here is optional, unlike InsertCollectPlanConfig,
			// where year, item code and version are always applied.
			bool hasConfig = false;
			QueryParameterCollection parameters = new QueryParameterCollection();
			StringBuilder sbSql = new StringBuilder();
			try
			{
				sbSql.Append(" select \r\n");
				sbSql.Append(" count(*) as configNum \r\n");
				sbSql.Append(" from PURCHASE_CONFIG \r\n");
				// Although written as a left join, the filter on purchase_plan.purchase_plan_id
				// below drops config rows with no matching plan.
				sbSql.Append(" left join purchase_plan on purchase_plan.PURCHASE_PLAN_ID = PURCHASE_CONFIG.PURCHASE_PLAN_ID \r\n");
				sbSql.Append(" where 1=1 \r\n");

				// An empty model field adds no filter, so with only ids given this counts every
				// config row of those plans.
				if (!string.IsNullOrEmpty(gatPurPlanModel.GpmsYear))
				{
					parameters.Add(new QueryParameter("@gpms_year", gatPurPlanModel.GpmsYear));
					sbSql.Append(" and gpms_year = @gpms_year \r\n");
				}
				if (!string.IsNullOrEmpty(gatPurPlanModel.OrgForm))
				{
					parameters.Add(new QueryParameter("@org_form", gatPurPlanModel.OrgForm));
					sbSql.Append(" and org_form = @org_form \r\n");
				}
				if (!string.IsNullOrEmpty(gatPurPlanModel.PurMet))
				{
					parameters.Add(new QueryParameter("@pur_met", gatPurPlanModel.PurMet));
					sbSql.Append(" and pur_met = @pur_met \r\n");
				}
                if (!string.IsNullOrEmpty(gatPurPlanModel.PurForm))
                {
                    parameters.Add(new QueryParameter("@pur_form", gatPurPlanModel.PurForm));
                    sbSql.Append(" and pur_form = @pur_form \r\n");
                }

                if (!string.IsNullOrEmpty(gatPurPlanModel.AgencyCode))
                {
                    parameters.Add(new QueryParameter("@AGENCY_CODE", gatPurPlanModel.AgencyCode));
                    sbSql.Append(" and AGENCY_CODE = @AGENCY_CODE \r\n");
                }
				if (!string.IsNullOrEmpty(gatPurPlanModel.PurItemCode))
				{
					parameters.Add(new QueryParameter("@pur_item_code", gatPurPlanModel.PurItemCode));
					sbSql.Append(" and pur_item_code = @pur_item_code \r\n");
				}
				if (!string.IsNullOrEmpty(gatPurPlanModel.Version))
				{
					parameters.Add(new QueryParameter("@version", gatPurPlanModel.Version));
					sbSql.Append(" and version = @version \r\n");
				}

				if (!string.IsNullOrEmpty(gatPurPlanModel.PuritemConfigType))
                {
                    parameters.Add(new QueryParameter("@PURITEM_CONFIG_TYPE", gatPurPlanModel.PuritemConfigType));
                    sbSql.Append(" and PURITEM_CONFIG_TYPE = @PURITEM_CONFIG_TYPE \r\n");
                }
                // The id list is bound last and is always applied.
                sbSql.Append(" and purchase_plan.purchase_plan_id in " + BuildIdParameters(purPlanIds, "@PURCHASE_PLAN_ID_", parameters) + "");

				DataTable dt = DataAccess.ExecuteDataset(sbSql.ToString(), parameters).Tables[0];

				// COUNT(*) always returns one row, so the test is on its value: "0" means no
				// configuration lines.
				if (dt != null && dt.Rows.Count > 0 && !dt.Rows[0]["configNum"].ToString().Equals("0"))
				{
					hasConfig = true;
				}
			}
			catch (System.Exception ex)
			{
				Log.Error(string.Format("{0}->Select:{1}\nSQL:{2}",
					"GatPurPlanDal->GetConfigCount(GatPurPlanModel gatPurPlanModel, string planCodes)", ex.Message, sbSql.ToString()));
				throw ex;
			}
			return hasConfig;
		}
		#endregion

		#region--采购进货配置汇总-2015年10月19日 11:43:28
		/// <summary>
		/// 汇总进货配单-批量
		/// </summary>
		/// <param name="gatPurPlanModel"></param>
		/// <param name="purPlanIds"></param>
		/// <returns></returns>
		public bool InsertCollectPlanConfig(GatPurPlanModel gatPurPlanModel, string purPlanIds)
		{
			// Sums the configuration lines of the listed plans that match the model's keys and
			// inserts one GET_PURCHASE_CONFIG row per distinct configuration, all under
			// gatPurPlanModel.GatPurPlanId.
			bool isSuccess = false;
			int num = 0;
			QueryParameterCollection parameters = new QueryParameterCollection();
			StringBuilder selectSql = new StringBuilder();
			StringBuilder configInsertSql = new StringBuilder();

			try
			{
				selectSql.Append(" select \r\n");
				selectSql.Append(" CONFIG_CODE, \r\n");
				selectSql.Append(" CONFIG_NAME, \r\n");
                // Quantity and total are summed; every other selected column is a grouping key, so
                // the same code with a different suggested price or remark becomes a separate
                // line.
                selectSql.Append(" IIF(IsNull(Sum(PURCHASE_CONFIG.PURCHASE_AMOUNT)),0,Sum(PURCHASE_CONFIG.PURCHASE_AMOUNT)) AS PURCHASE_AMOUNT, \r\n");
				selectSql.Append(" SUGGEST_PRIVCE, \r\n");
                selectSql.Append(" IIF(IsNull(Sum(PURCHASE_CONFIG.CONFIG_TOTAL_AMOUNT)),0,Sum(PURCHASE_CONFIG.CONFIG_TOTAL_AMOUNT)) AS CONFIG_TOTAL_AMOUNT, \r\n");
				selectSql.Append(" CONFIG_LEVEL, \r\n");
				selectSql.Append(" REMARK_INFO \r\n");
				selectSql.Append(" from purchase_plan \r\n");
				selectSql.Append(" inner join PURCHASE_CONFIG on purchase_plan.PURCHASE_PLAN_ID = PURCHASE_CONFIG.PURCHASE_PLAN_ID \r\n");
				selectSql.Append(" where 1=1 \r\n");

				// Year, item code and version are always filtered; the other keys only when set,
				// matching InsertCollectPlanRelation so that the same plans are used.
				parameters.Add(new QueryParameter("@gpms_year", gatPurPlanModel.GpmsYear));
				selectSql.Append(" and gpms_year = @gpms_year \r\n");
				if (!string.IsNullOrEmpty(gatPurPlanModel.OrgForm))
				{
					parameters.Add(new QueryParameter("@org_form", gatPurPlanModel.OrgForm));
					selectSql.Append(" and org_form = @org_form \r\n");
				}
				if (!string.IsNullOrEmpty(gatPurPlanModel.PurMet))
				{
					parameters.Add(new QueryParameter("@pur_met", gatPurPlanModel.PurMet));
					selectSql.Append(" and pur_met = @pur_met \r\n");
				}
                if (!string.IsNullOrEmpty(gatPurPlanModel.PurForm))
                {
                    parameters.Add(new QueryParameter("@pur_form", gatPurPlanModel.PurForm));
                    selectSql.Append(" and pur_form = @pur_form \r\n");
                }

                if (!string.IsNullOrEmpty(gatPurPlanModel.AgencyCode))
                {
                    parameters.Add(new QueryParameter("@AGENCY_CODE", gatPurPlanModel.AgencyCode));
                    selectSql.Append(" and AGENCY_CODE = @AGENCY_CODE \r\n");
                }

                if (!string.IsNullOrEmpty(gatPurPlanModel.PuritemConfigType))
                {
                    parameters.Add(new QueryParameter("@PURITEM_CONFIG_TYPE", gatPurPlanModel.PuritemConfigType));
                    selectSql.Append(" and PURITEM_CONFIG_TYPE = @PURITEM_CONFIG_TYPE \r\n");
                }

				parameters.Add(new QueryParameter("@pur_item_code", gatPurPlanModel.PurItemCode));
				selectSql.Append(" and pur_item_code = @pur_item_code \r\n");
				parameters.Add(new QueryParameter("@version", gatPurPlanModel.Version));
				selectSql.Append(" and version = @version \r\n");
				selectSql.Append(" and purchase_plan.purchase_plan_id in " + BuildIdParameters(purPlanIds, "@PURCHASE_PLAN_ID_", parameters) + "");
				// Example: two plans each have config C1 at price 100 with quantities 2 and 3 and
				// totals 200 and 300, giving one row of quantity 5 and total 500.
				selectSql.Append(" group by CONFIG_CODE,CONFIG_NAME,SUGGEST_PRIVCE,CONFIG_LEVEL,REMARK_INFO ");

				DataTable dt = DataAccess.ExecuteDataset(selectSql.ToString(), parameters).Tables[0];

				if (dt != null && dt.Rows.Count > 0)
				{
					QueryParameterCollection configParameters = new QueryParameterCollection();

					// The insert text is built once and reused for every aggregated row.
					configInsertSql.Append(" insert into GET_PURCHASE_CONFIG \r\n");
					configInsertSql.Append(" ( PUR_CONFIG_ID,GAT_PUR_PLAN_ID,CONFIG_CODE,CONFIG_NAME,PURCHASE_AMOUNT,SUGGEST_PRIVCE,CONFIG_TOTAL_AMOUNT,CONFIG_LEVEL,REMARK_INFO) \r\n");
					configInsertSql.Append(" values(@PUR_CONFIG_ID,@GAT_PUR_PLAN_ID,@CONFIG_CODE,@CONFIG_NAME,@PURCHASE_AMOUNT,@SUGGEST_PRIVCE,@CONFIG_TOTAL_AMOUNT,@CONFIG_LEVEL,@REMARK_INFO) \r\n");

					foreach (DataRow dr in dt.Rows)
					{
						configParameters.Clear();
						// Each inserted line gets a new 32-hex-digit GUID as PUR_CONFIG_ID.
						configParameters.Add(new QueryParameter("@PUR_CONFIG_ID", Guid.NewGuid().ToString("N")));
						configParameters.Add(new QueryParameter("@GAT_PUR_PLAN_ID", gatPurPlanModel.GatPurPlanId));
						configParameters.Add(new QueryParameter("@CONFIG_CODE", dr["CONFIG_CODE"]));
						configParameters.Add(new QueryParameter("@CONFIG_NAME", dr["CONFIG_NAME"]));
						configParameters.Add(new QueryParameter("@PURCHASE_AMOUNT", dr["PURCHASE_AMOUNT"]));
						configParameters.Add(new QueryParameter("@SUGGEST_PRIVCE", dr["SUGGEST_PRIVCE"]));
						configParameters.Add(new QueryParameter("@CONFIG_TOTAL_AMOUNT", dr["CONFIG_TOTAL_AMOUNT"]));
						configParameters.Add(new QueryParameter("@CONFIG_LEVEL", dr["CONFIG_LEVEL"]));
						configParameters.Add(new QueryParameter("@REMARK_INFO", dr["REMARK_INFO"]));
						// num keeps only the last insert's row count.
						num = DataAccess.ExecuteNonQuery(configInsertSql.ToString(), configParameters);
					}
				}

				// False when no configuration rows matched, so nothing was inserted.
				if (num > 0)
				{
					isSuccess = true;
				}
			}
			catch (System.Exception ex)
			{
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}",
					"GatPurPlanDal->InsertCollectPlanRelation(GatPurPlanModel gatPurPlanModel, string purPlanIds)", ex.Message, num == 0 ? selectSql.ToString() : configInsertSql.ToString()));
				throw ex;
			}
			return isSuccess;
		}
		#endregion

		#region--删除汇总采购配置-2015年10月19日 11:46:47
		/// <summary>
		/// 删除汇总采购配置
		/// </summary>
		/// <param name="gatPurPlanIDs">删除条件不能为空</param>
		/// <returns></returns>
		public bool DeleteCollectPlanConfig(string gatPurPlanIDs)
		{
			// Removes every aggregated configuration line of the listed summary requests; an empty
			// list throws first.
			bool isSuccess = false;
			if (string.IsNullOrEmpty(gatPurPlanIDs))
			{
				throw new Exception("GatPurPlanDalDal->DeleteCollectPlanConfig[0]->删除条件不能为空。");
			}

			string sql = string.Empty;
			try
			{
				QueryParameterCollection parameterCollection = new QueryParameterCollection();
				string idParams = BuildIdParameters(gatPurPlanIDs, "@GAT_PUR_PLAN_ID_", parameterCollection);
				sql = string.Format("delete from GET_PURCHASE_CONFIG where GAT_PUR_PLAN_ID in {0}", idParams);
				isSuccess = DataAccess.ExecuteNonQuery(sql, parameterCollection) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->DeleteCollectPlanConfig:{1}\nSQL:{2}",
					"GatPurPlanDalDal", ex.Message, sql));
				throw ex;
			}
			return isSuccess;
		}
		#endregion

		#region 获得总的采购计划数量
		public DataTable GetCollectAmount(string gatPurPlanId)
		{
			// Returns one row holding the summed quantity (GAT_AMOUNT) and total amount
			// (GAT_BGT_AMT) of all purchase plans linked to one summary id. The two values line up
			// with the parameters of UpdateGatAmount.
			StringBuilder sbSql = new StringBuilder();
			try
			{
				sbSql.Append("select \r\n");
				sbSql.Append(" IIF(IsNull(Sum(PURCHASE_PLAN.PURCHASE_AMOUNT)),0,Sum(PURCHASE_PLAN.PURCHASE_AMOUNT)) AS GAT_AMOUNT, \r\n \r\n");
				sbSql.Append(" IIF(IsNull(Sum(PURCHASE_PLAN.purchase_total_amount)),0,Sum(PURCHASE_PLAN.purchase_total_amount)) AS GAT_BGT_AMT \r\n");
				sbSql.Append(" from PURCHASE_PLAN \r\n");
				// The WHERE on a PURPLAN_GATPURPLAN column removes the plans without a link, so
				// only linked plans are summed.
				sbSql.Append(" left join PURPLAN_GATPURPLAN on PURPLAN_GATPURPLAN.PURCHASE_PLAN_ID = PURCHASE_PLAN.PURCHASE_PLAN_ID \r\n");
				sbSql.Append(" where PURPLAN_GATPURPLAN.GAT_PUR_PLAN_ID = @GAT_PUR_PLAN_ID \r\n");
				QueryParameterCollection mParams = new QueryParameterCollection();
				mParams.Add(new QueryParameter("@GAT_PUR_PLAN_ID", gatPurPlanId));
				// With no linked plans the sums are null and IIF turns them into 0, so a row with
				// two zeros is still returned.
				return DataAccess.ExecuteDataset(sbSql.ToString(), mParams).Tables[0];
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->UpdateGatPurPlan:{1}\nSQL:{2}", "GatPurPlanDal", ex.Message, sbSql.ToString()));
				throw ex;
			}
		}
		#endregion

		#region--修改汇总采购数量和金额-2015年9月11日 09:31:53
		/// <summary>
		/// 修改汇总采购数量和金额
		/// </summary>
		/// <param name="gatPurPlanId"></param>
		/// <param name="gatAmount"></param>
		/// <param name="gatBgtAmt"></param>
		public bool UpdateGatAmount(string gatPurPlanId, double gatAmount, double gatBgtAmt)
		{
			// Writes only the two summed figures of one summary request, leaving its other columns
			// unchanged.
			bool isSuccess = false;
			string updateColumns = "GAT_AMOUNT=@GAT_AMOUNT,GAT_BGT_AMT=@GAT_BGT_AMT ";
			string condation = "GAT_PUR_PLAN_ID=@GAT_PUR_PLAN_ID";
			string sql = string.Empty;
			try
			{
				sql = string.Format("update GAT_PUR_PLAN set {0} where {1}", updateColumns, condation);

				QueryParameterCollection parameterCollection = new QueryParameterCollection();
				QueryParameter parameter = null;

				parameter = new QueryParameter("@GAT_AMOUNT", gatAmount);
				parameterCollection.Add(parameter);

				parameter = new QueryParameter("@GAT_BGT_AMT", gatBgtAmt);
				parameterCollection.Add(parameter);

				parameter = new QueryParameter("@GAT_PUR_PLAN_ID", gatPurPlanId);
				parameterCollection.Add(parameter);

				isSuccess = DataAccess.ExecuteNonQuery(sql, parameterCollection) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->UpdateGatAmount:{1}\nSQL:{2}",
					"GatPurPlanDal", ex.Message, sql));
				throw ex;
			}
			return isSuccess;
		}
		#endregion

		#region--采购进货配置汇总-2015年10月19日 11:43:28
		/// <summary>
		/// 修改汇总进货配单-批量
		/// </summary>
		/// <param name="gatPurPlanId"></param>
		/// <param name="purPlanIds"></param>
		/// <returns></returns>
		public bool UpdateCollectPlanConfig(string gatPurPlanId, string purPlanIds)
		{
			// Sums the configuration lines of the listed plans with no key filters and inserts
			// them under gatPurPlanId. Rows already stored for that id are not touched here;
			// DeleteCollectPlanConfig removes them.
			bool isSuccess = false;
			int num = 0;
			QueryParameterCollection parameters = new QueryParameterCollection();
			StringBuilder selectSql = new StringBuilder();
			StringBuilder configInsertSql = new StringBuilder();

			try
			{
				selectSql.Append(" select \r\n");
				selectSql.Append(" CONFIG_CODE, \r\n");
				selectSql.Append(" CONFIG_NAME, \r\n");
                selectSql.Append(" IIF(IsNull(Sum(PURCHASE_CONFIG.PURCHASE_AMOUNT)),0,Sum(PURCHASE_CONFIG.PURCHASE_AMOUNT)) AS PURCHASE_AMOUNT, \r\n");
				selectSql.Append(" SUGGEST_PRIVCE, \r\n");
                selectSql.Append(" IIF(IsNull(Sum(PURCHASE_CONFIG.CONFIG_TOTAL_AMOUNT)),0,Sum(PURCHASE_CONFIG.CONFIG_TOTAL_AMOUNT)) AS CONFIG_TOTAL_AMOUNT, \r\n");
				selectSql.Append(" CONFIG_LEVEL, \r\n");
				selectSql.Append(" REMARK_INFO \r\n");
				selectSql.Append(" from purchase_plan \r\n");
				// Because of the left join, plans without configuration lines fall into one group
				// whose configuration columns are null and whose sums are 0, and that group is
				// inserted too.
				selectSql.Append(" left join PURCHASE_CONFIG on purchase_plan.PURCHASE_PLAN_ID = PURCHASE_CONFIG.PURCHASE_PLAN_ID \r\n");
				selectSql.Append(" where 1=1 \r\n");
				// Only the id list restricts the plans here.
				selectSql.Append(" and purchase_plan.purchase_plan_id in " + BuildIdParameters(purPlanIds, "@PURCHASE_PLAN_ID_", parameters) + "");
				selectSql.Append(" group by CONFIG_CODE,CONFIG_NAME,SUGGEST_PRIVCE,CONFIG_LEVEL,REMARK_INFO ");

				DataTable dt = DataAccess.ExecuteDataset(selectSql.ToString(), parameters).Tables[0];

				if (dt != null && dt.Rows.Count > 0)
				{
					QueryParameterCollection configParameters = new QueryParameterCollection();

					configInsertSql.Append(" insert into GET_PURCHASE_CONFIG \r\n");
					configInsertSql.Append(" ( PUR_CONFIG_ID,GAT_PUR_PLAN_ID,CONFIG_CODE,CONFIG_NAME,PURCHASE_AMOUNT,SUGGEST_PRIVCE,CONFIG_TOTAL_AMOUNT,CONFIG_LEVEL,REMARK_INFO) \r\n");
					configInsertSql.Append(" values(@PUR_CONFIG_ID,@GAT_PUR_PLAN_ID,@CONFIG_CODE,@CONFIG_NAME,@PURCHASE_AMOUNT,@SUGGEST_PRIVCE,@CONFIG_TOTAL_AMOUNT,@CONFIG_LEVEL,@REMARK_INFO) \r\n");

					foreach (DataRow dr in dt.Rows)
					{
						configParameters.Clear();
						configParameters.Add(new QueryParameter("@PUR_CONFIG_ID", Guid.NewGuid().ToString("N")));
						configParameters.Add(new QueryParameter("@GAT_PUR_PLAN_ID", gatPurPlanId));
						configParameters.Add(new QueryParameter("@CONFIG_CODE", dr["CONFIG_CODE"]));
						configParameters.Add(new QueryParameter("@CONFIG_NAME", dr["CONFIG_NAME"]));
						configParameters.Add(new QueryParameter("@PURCHASE_AMOUNT", dr["PURCHASE_AMOUNT"]));
						configParameters.Add(new QueryParameter("@SUGGEST_PRIVCE", dr["SUGGEST_PRIVCE"]));
						configParameters.Add(new QueryParameter("@CONFIG_TOTAL_AMOUNT", dr["CONFIG_TOTAL_AMOUNT"]));
						configParameters.Add(new QueryParameter("@CONFIG_LEVEL", dr["CONFIG_LEVEL"]));
						configParameters.Add(new QueryParameter("@REMARK_INFO", dr["REMARK_INFO"]));
						num = DataAccess.ExecuteNonQuery(configInsertSql.ToString(), configParameters);
					}
				}

				// True only if the last insert affected a row; no matched plans gives false.
				if (num > 0)
				{
					isSuccess = true;
				}
			}
			catch (System.Exception ex)
			{
				Log.Error(string.Format("{0}:{1}\nSQL:{2}",
					"GatPurPlanDal->UpdateCollectPlanConfig(string gatPurPlanId, string purPlanIds)", ex.Message, num == 0 ? configInsertSql.ToString() : configInsertSql.ToString()));
				throw ex;
			}
			return isSuccess;
		}
		#endregion

		#region 读取采购进货配置
		/// <summary>
		/// 读取采购汇总单的所有采购进货配置
		/// </summary>
		/// <param name="gatPurPlanId">汇总单ID</param>
		/// <returns></returns>
		public DataTable LoadCollectPlanConfig(string gatPurPlanId)
		{
			// The id is checked first, and an empty id throws.
			if (string.IsNullOrEmpty(gatPurPlanId))
			{
				throw new Exception("GatPurPlanDal->LoadCollectPlanConfig[0]->汇总采购申请ID不能为空。");
			}

			StringBuilder sbGetGatPurPlans = new StringBuilder();
			try
			{
				sbGetGatPurPlans.Append(" select * \r\n");

				sbGetGatPurPlans.Append(" from GET_PURCHASE_CONFIG \r\n ");
				sbGetGatPurPlans.Append(" where 1=1 \r\n ");

				sbGetGatPurPlans.Append(" and GAT_PUR_PLAN_ID = @GAT_PUR_PLAN_ID \r\n");
				sbGetGatPurPlans.Append(" order by CONFIG_CODE ");

				QueryParameterCollection mParams = new QueryParameterCollection();
				mParams.Add(new QueryParameter("@GAT_PUR_PLAN_ID", gatPurPlanId));

				return DataAccess.ExecuteDataset(sbGetGatPurPlans.ToString(), mParams).Tables[0];
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->LoadCollectPlanConfig:{1}\nSQL:{2}",
					"GatPurPlanDal->LoadCollectPlanConfig(string gatPurPlanId)", ex.Message, sbGetGatPurPlans.ToString()));
				throw ex;
			}
			finally
			{
				sbGetGatPurPlans = null;
			}
		}
		#endregion

        #region--汇总采购计划-2015年9月11日 09:31:41
        /// <summary>
        /// 汇总采购计划获取采购申请Id
        /// </summary>
        /// <param name="gatPurPlanModel"></param>
        /// <param name="purPlanIds"></param>
        public bool GetPurPlanIds(GatPurPlanModel gatPurPlanModel, string purPlanIds)
        {
            // Runs the same select, link insert and IS_SUMMARIZE update as
            // InsertCollectPlanRelation, with the same success rule. It filters on year, org_form,
            // pur_met, pur_form, item code, version and the id list, but not on agency code or
            // configuration type.
            bool isSuccess = false;
            int num = 0;
            QueryParameterCollection parameters = new QueryParameterCollection();
            StringBuilder selectSql = new StringBuilder();
            StringBuilder relationInsertSql = new StringBuilder();
            StringBuilder updateSummarizeSql = new StringBuilder();

            try
            {
                selectSql.Append(" select \r\n");
                selectSql.Append(" PURCHASE_PLAN_ID \r\n");
                selectSql.Append(" from purchase_plan \r\n");
                selectSql.Append(" where 1=1 \r\n");

                updateSummarizeSql.Append(" update purchase_plan \r\n");
                updateSummarizeSql.Append(" set IS_SUMMARIZE = '1' \r\n");
                updateSummarizeSql.Append(" where 1=1 \r\n");


                // Year is always filtered; org_form, pur_met and pur_form only when the model
                // carries them.
                parameters.Add(new QueryParameter("@gpms_year", gatPurPlanModel.GpmsYear));
                selectSql.Append(" and gpms_year = @gpms_year \r\n");
                updateSummarizeSql.Append(" and gpms_year = @gpms_year \r\n");

                if (!string.IsNullOrEmpty(gatPurPlanModel.OrgForm))
                {
                    parameters.Add(new QueryParameter("@org_form", gatPurPlanModel.OrgForm));
                    selectSql.Append(" and org_form = @org_form \r\n");
                    updateSummarizeSql.Append(" and org_form = @org_form \r\n");
                }
                if (!string.IsNullOrEmpty(gatPurPlanModel.PurMet))
                {
                    parameters.Add(new QueryParameter("@pur_met", gatPurPlanModel.PurMet));
                    selectSql.Append(" and pur_met = @pur_met \r\n");
                    updateSummarizeSql.Append(" and pur_met = @pur_met \r\n");
                }
                if (!string.IsNullOrEmpty(gatPurPlanModel.PurForm))
                {
                    parameters.Add(new QueryParameter("@pur_form", gatPurPlanModel.PurForm));
                    selectSql.Append(" and pur_form = @pur_form \r\n");
                    updateSummarizeSql.Append(" and pur_form = @pur_form \r\n");
                }

                parameters.Add(new QueryParameter("@pur_item_code", gatPurPlanModel.PurItemCode));
                selectSql.Append(" and pur_item_code = @pur_item_code \r\n");
                updateSummarizeSql.Append(" and pur_item_code = @pur_item_code \r\n");
                parameters.Add(new QueryParameter("@version", gatPurPlanModel.Version));
                selectSql.Append(" and version = @version \r\n");
                updateSummarizeSql.Append(" and version = @version \r\n");
                // As in InsertCollectPlanRelation, the id parameters are shared by the select and
                // the update.
                string idParams = BuildIdParameters(purPlanIds, "@PURCHASE_PLAN_ID_", parameters);
                selectSql.Append(" and purchase_plan_id in " + idParams + "");
                updateSummarizeSql.Append(" and purchase_plan_id in " + idParams + "");

                DataTable dt = DataAccess.ExecuteDataset(selectSql.ToString(), parameters).Tables[0];

                if (dt != null && dt.Rows.Count > 0)
                {
                    QueryParameterCollection relationParameters = new QueryParameterCollection();

                    relationInsertSql.Append(" insert into PURPLAN_GATPURPLAN \r\n");
                    relationInsertSql.Append(" ( RELATION_ID, GAT_PUR_PLAN_ID, PURCHASE_PLAN_ID) \r\n");
                    relationInsertSql.Append(" values( @RELATION_ID, @GAT_PUR_PLAN_ID, @PURCHASE_PLAN_ID) \r\n");

                    foreach (DataRow dr in dt.Rows)
                    {
                        relationParameters.Clear();
                        relationParameters.Add(new QueryParameter("@RELATION_ID", Guid.NewGuid().ToString("N")));
                        relationParameters.Add(new QueryParameter("@GAT_PUR_PLAN_ID", gatPurPlanModel.GatPurPlanId));
                        relationParameters.Add(new QueryParameter("@PURCHASE_PLAN_ID", dr["PURCHASE_PLAN_ID"].ToString()));
                        num = DataAccess.ExecuteNonQuery(relationInsertSql.ToString(), relationParameters);
                    }
                }

                // The flag update uses the same WHERE text and parameters as the select, so it
                // marks exactly the plans just linked.
                int updateNum = DataAccess.ExecuteNonQuery(updateSummarizeSql.ToString(), parameters);

                if (num > 0 && updateNum > 0)
                {
                    isSuccess = true;
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}",
                    "GatPurPlanDal->InsertCollectPlanRelation(GatPurPlanModel gatPurPlanModel, string planCodes)", ex.Message, num == 0 ? selectSql.ToString() : relationInsertSql.ToString()));
                throw ex;
            }
            return isSuccess;
        }
        #endregion

		/// <summary>
		/// 创建Model
		/// </summary>
		/// <returns></returns>
		public GatPurPlanModel CreateModel(RepGatPurPlanModel gatPlanModel)
		{
			// Copies the listed properties from the report model into a new GatPurPlanModel.
			// PuritemConfigType is not among them, so it keeps the new model's default.
			return new GatPurPlanModel()
			{
				GatPurPlanId = gatPlanModel.GatPurPlanId, GatPurPlanCode = gatPlanModel.GatPurPlanCode, AgencyCode = gatPlanModel.AgencyCode, AmountUnit = gatPlanModel.AmountUnit, AppRetMark = gatPlanModel.AppRetMark, ChangeFormMark = gatPlanModel.ChangeFormMark, CompilePersonName = gatPlanModel.CompilePersonName, CurAccUnitId = gatPlanModel.CurAccUnitId, During = gatPlanModel.During, GatAmount = gatPlanModel.GatAmount, GatBgtAmt = gatPlanModel.GatBgtAmt, GatLevel = gatPlanModel.GatLevel, GatPerson = gatPlanModel.GatPerson, GatTime = gatPlanModel.GatTime, GpmsYear = gatPlanModel.GpmsYear, IsImport = gatPlanModel.IsImport, IsLocal = gatPlanModel.IsLocal, MinOrgCode = gatPlanModel.MinOrgCode, OrderType = gatPlanModel.OrderType, OrgForm = gatPlanModel.OrgForm, Orgsign = gatPlanModel.Orgsign, PlanPurchaseTime = gatPlanModel.PlanPurchaseTime, PurForm = gatPlanModel.PurForm, PurItemCode = gatPlanModel.PurItemCode, PurMet = gatPlanModel.PurMet, PurPlanState = gatPlanModel.PurPlanState, PurPlanType = gatPlanModel.PurPlanType, PurUnitId = gatPlanModel.PurUnitId, ReplyTime = gatPlanModel.ReplyTime, ReportTime = gatPlanModel.ReportTime, ReportType = gatPlanModel.ReportType, UnitName = gatPlanModel.UnitName, Version = gatPlanModel.Version, ImportDate = gatPlanModel.ImportDate, SerialNumber = gatPlanModel.SerialNumber
			};
		} 
		#endregion

        #region ---------------------------------------------------------- 自定义方法
		/// <summary>
		/// 构造函数
		/// </summary>
		public GatPurPlanDal()
		{
		}

		/// <summary>
		/// 构造方法
		/// </summary>
		/// <param name="pDataaccess"></param>
		public GatPurPlanDal(IDataAccess pDataaccess)
            : base(pDataaccess)
		{
		}

		/// <summary>
		/// 得到所有对象实体
		/// </summary>
		/// <returns></returns>
		public List<GatPurPlanModel> SelectAll()
		{
			// Loads every GAT_PUR_PLAN row and maps each through DataRowToModel; both database
			// branches build the same text.
			string sql = string.Empty;
			DataTable dt = null;
			try
			{
				if (PersistenceProperty.DatabaseType == DBUtility.DatabaseType.SqlServer)
				{
					sql = string.Format("select {0} from {1}", ColNames, TableName);
				}
				else
				{
					sql = string.Format("select {0} from {1}", ColNames, TableName);
				}
				dt = DataAccess.ExecuteDataset(sql).Tables[0];
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->SelectAll:\nSQL:{1}",
					"GatPurPlanDal", ex.Message, sql));
				throw ex;
			}
			
			// The list is sized to the row count before it is filled.
			List<GatPurPlanModel> models = new List<GatPurPlanModel>(dt.Rows.Count);
			foreach (DataRow dr in dt.Rows)
			{
				models.Add(DataRowToModel(dr));
			}
			return models;
		}

		/// <summary>
		/// 根据条件查询数据
		/// </summary>
		/// <param name="pCondation">查询条件不能为空</param>
		/// <param name="pCollection">条件值集合</param>
		/// <returns></returns>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// Both a condition and at least one parameter are required; this method is not meant
			// to read the whole table.
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
			{
				throw new Exception("GatPurPlanDal->SelectByCondation[0]->查询条件不能为空。");
			}

			string sql = string.Empty;
			DataTable dt = null;
			try
			{
				if (PersistenceProperty.DatabaseType == DBUtility.DatabaseType.SqlServer)
				{
					// pCondation goes in verbatim after WHERE, and its placeholders must match
					// pCollection.
					sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				else
				{
					sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
				}
				dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}",
					"GatPurPlanDal", ex.Message, sql));
				throw ex;
			}
			return dt;
		}

		/// <summary>
		/// 根据主键查找一条数据
		/// </summary>
		/// <returns></returns>
		public GatPurPlanModel SelectOneByPrimary(string pGatPurPlanId)
		{
			// Returns the first row for the id as a model, or null when none exists.
			QueryParameterCollection mParams = new QueryParameterCollection();
			mParams.Add("@GAT_PUR_PLAN_ID", pGatPurPlanId);
			DataTable dt = SelectByCondation("GAT_PUR_PLAN_ID=@GAT_PUR_PLAN_ID", mParams);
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
		/// 插入一条数据
		/// </summary>		
		/// <returns></returns>
		public bool Insert(GatPurPlanModel pGatPurPlan)
		{
			// Inserts one row with every column in ColNames.
			bool isSuccess = false;
			string sql = string.Empty;

			// The placeholders follow the column order of ColNames one for one.
			string pValues = "@GAT_PUR_PLAN_ID,@GAT_PUR_PLAN_CODE,@PUR_UNIT_ID,@AGENCY_CODE,@UNIT_NAME,@GAT_TIME,@GAT_PERSON,@GAT_BGT_AMT,@CUR_ACC_UNIT_ID,@PUR_PLAN_STATE,@ORG_FORM,@PUR_FORM,@PUR_MET,@GPMS_YEAR,@DURING,@REPORT_TYPE,@PUR_PLAN_TYPE,@APP_RET_MARK,@CHANGE_FORM_MARK,@IS_LOCAL,@IS_IMPORT,@VERSION,@PUR_ITEM_CODE,@REPORT_TIME,@PLAN_PURCHASE_TIME,@AMOUNT_UNIT,@MIN_ORG_CODE,@COMPILE_PERSON_NAME,@ORDER_TYPE,@GAT_LEVEL,@GAT_AMOUNT,@ORGSIGN,@REPLY_TIME,@IMPORT_DATE,@SERIAL_NUMBER,@PURITEM_CONFIG_TYPE";
			string colNames = ColNames;
			try
			{
				if (PersistenceProperty.DatabaseType == DBUtility.DatabaseType.SqlServer)
				{
					sql = string.Format("insert into {0}({1}) values({2}) ",
					TableName,
					colNames,
					pValues);
				}
				else
				{
					sql = string.Format("insert into {0}({1}) values({2}) ",
					TableName,
					colNames,
					pValues);
				}

				QueryParameterCollection parameterCollection = new QueryParameterCollection();

				// Each empty string field is set to null on the passed model itself before it is
				// bound, so the caller's object changes and the column stores NULL instead of "".
				if (pGatPurPlan.GatPurPlanId != null && pGatPurPlan.GatPurPlanId.Length == 0)
				{
					pGatPurPlan.GatPurPlanId = null;
				}
				parameterCollection.Add("@GAT_PUR_PLAN_ID", pGatPurPlan.GatPurPlanId);

				if (pGatPurPlan.GatPurPlanCode != null && pGatPurPlan.GatPurPlanCode.Length == 0)
				{
					pGatPurPlan.GatPurPlanCode = null;
				}
				parameterCollection.Add("@GAT_PUR_PLAN_CODE", pGatPurPlan.GatPurPlanCode);

				if (pGatPurPlan.PurUnitId != null && pGatPurPlan.PurUnitId.Length == 0)
				{
					pGatPurPlan.PurUnitId = null;
				}
				parameterCollection.Add("@PUR_UNIT_ID", pGatPurPlan.PurUnitId);

				if (pGatPurPlan.AgencyCode != null && pGatPurPlan.AgencyCode.Length == 0)
				{
					pGatPurPlan.AgencyCode = null;
				}
				parameterCollection.Add("@AGENCY_CODE", pGatPurPlan.AgencyCode);

				if (pGatPurPlan.UnitName != null && pGatPurPlan.UnitName.Length == 0)
				{
					pGatPurPlan.UnitName = null;
				}
				parameterCollection.Add("@UNIT_NAME", pGatPurPlan.UnitName);

				// Date and number fields are bound as they are, without the empty-to-null step.
				parameterCollection.Add("@GAT_TIME", pGatPurPlan.GatTime);

				if (pGatPurPlan.GatPerson != null && pGatPurPlan.GatPerson.Length == 0)
				{
					pGatPurPlan.GatPerson = null;
				}
				parameterCollection.Add("@GAT_PERSON", pGatPurPlan.GatPerson);

				parameterCollection.Add("@GAT_BGT_AMT", pGatPurPlan.GatBgtAmt);

				if (pGatPurPlan.CurAccUnitId != null && pGatPurPlan.CurAccUnitId.Length == 0)
				{
					pGatPurPlan.CurAccUnitId = null;
				}
				parameterCollection.Add("@CUR_ACC_UNIT_ID", pGatPurPlan.CurAccUnitId);

				if (pGatPurPlan.PurPlanState != null && pGatPurPlan.PurPlanState.Length == 0)
				{
					pGatPurPlan.PurPlanState = null;
				}
				parameterCollection.Add("@PUR_PLAN_STATE", pGatPurPlan.PurPlanState);

				if (pGatPurPlan.OrgForm != null && pGatPurPlan.OrgForm.Length == 0)
				{
					pGatPurPlan.OrgForm = null;
				}
				parameterCollection.Add("@ORG_FORM", pGatPurPlan.OrgForm);

				if (pGatPurPlan.PurForm != null && pGatPurPlan.PurForm.Length == 0)
				{
					pGatPurPlan.PurForm = null;
				}
				parameterCollection.Add("@PUR_FORM", pGatPurPlan.PurForm);

				if (pGatPurPlan.PurMet != null && pGatPurPlan.PurMet.Length == 0)
				{
					pGatPurPlan.PurMet = null;
				}
				parameterCollection.Add("@PUR_MET", pGatPurPlan.PurMet);

				if (pGatPurPlan.GpmsYear != null && pGatPurPlan.GpmsYear.Length == 0)
				{
					pGatPurPlan.GpmsYear = null;
				}
				parameterCollection.Add("@GPMS_YEAR", pGatPurPlan.GpmsYear);

				if (pGatPurPlan.During != null && pGatPurPlan.During.Length == 0)
				{
					pGatPurPlan.During = null;
				}
				parameterCollection.Add("@DURING", pGatPurPlan.During);

				if (pGatPurPlan.ReportType != null && pGatPurPlan.ReportType.Length == 0)
				{
					pGatPurPlan.ReportType = null;
				}
				parameterCollection.Add("@REPORT_TYPE", pGatPurPlan.ReportType);

				if (pGatPurPlan.PurPlanType != null && pGatPurPlan.PurPlanType.Length == 0)
				{
					pGatPurPlan.PurPlanType = null;
				}
				parameterCollection.Add("@PUR_PLAN_TYPE", pGatPurPlan.PurPlanType);

				if (pGatPurPlan.AppRetMark != null && pGatPurPlan.AppRetMark.Length == 0)
				{
					pGatPurPlan.AppRetMark = null;
				}
				parameterCollection.Add("@APP_RET_MARK", pGatPurPlan.AppRetMark);

				if (pGatPurPlan.ChangeFormMark != null && pGatPurPlan.ChangeFormMark.Length == 0)
				{
					pGatPurPlan.ChangeFormMark = null;
				}
				parameterCollection.Add("@CHANGE_FORM_MARK", pGatPurPlan.ChangeFormMark);

				if (pGatPurPlan.IsLocal != null && pGatPurPlan.IsLocal.Length == 0)
				{
					pGatPurPlan.IsLocal = null;
				}
				parameterCollection.Add("@IS_LOCAL", pGatPurPlan.IsLocal);

				if (pGatPurPlan.IsImport != null && pGatPurPlan.IsImport.Length == 0)
				{
					pGatPurPlan.IsImport = null;
				}
				parameterCollection.Add("@IS_IMPORT", pGatPurPlan.IsImport);

				if (pGatPurPlan.Version != null && pGatPurPlan.Version.Length == 0)
				{
					pGatPurPlan.Version = null;
				}
				parameterCollection.Add("@VERSION", pGatPurPlan.Version);

				if (pGatPurPlan.PurItemCode != null && pGatPurPlan.PurItemCode.Length == 0)
				{
					pGatPurPlan.PurItemCode = null;
				}
				parameterCollection.Add("@PUR_ITEM_CODE", pGatPurPlan.PurItemCode);

				parameterCollection.Add("@REPORT_TIME", pGatPurPlan.ReportTime);

				parameterCollection.Add("@PLAN_PURCHASE_TIME", pGatPurPlan.PlanPurchaseTime);

				if (pGatPurPlan.AmountUnit != null && pGatPurPlan.AmountUnit.Length == 0)
				{
					pGatPurPlan.AmountUnit = null;
				}
				parameterCollection.Add("@AMOUNT_UNIT", pGatPurPlan.AmountUnit);

				if (pGatPurPlan.MinOrgCode != null && pGatPurPlan.MinOrgCode.Length == 0)
				{
					pGatPurPlan.MinOrgCode = null;
				}
				parameterCollection.Add("@MIN_ORG_CODE", pGatPurPlan.MinOrgCode);

				if (pGatPurPlan.CompilePersonName != null && pGatPurPlan.CompilePersonName.Length == 0)
				{
					pGatPurPlan.CompilePersonName = null;
				}
				parameterCollection.Add("@COMPILE_PERSON_NAME", pGatPurPlan.CompilePersonName);

				if (pGatPurPlan.OrderType != null && pGatPurPlan.OrderType.Length == 0)
				{
					pGatPurPlan.OrderType = null;
				}
				parameterCollection.Add("@ORDER_TYPE", pGatPurPlan.OrderType);

				if (pGatPurPlan.GatLevel != null && pGatPurPlan.GatLevel.Length == 0)
				{
					pGatPurPlan.GatLevel = null;
				}
				parameterCollection.Add("@GAT_LEVEL", pGatPurPlan.GatLevel);

				parameterCollection.Add("@GAT_AMOUNT", pGatPurPlan.GatAmount);

				if (pGatPurPlan.Orgsign != null && pGatPurPlan.Orgsign.Length == 0)
				{
					pGatPurPlan.Orgsign = null;
				}
				parameterCollection.Add("@ORGSIGN", pGatPurPlan.Orgsign);

				parameterCollection.Add("@REPLY_TIME", pGatPurPlan.ReplyTime);

				parameterCollection.Add("@IMPORT_DATE", pGatPurPlan.ImportDate);

				if (pGatPurPlan.SerialNumber != null && pGatPurPlan.SerialNumber.Length == 0)
				{
					pGatPurPlan.SerialNumber = null;
				}
				parameterCollection.Add("@SERIAL_NUMBER", pGatPurPlan.SerialNumber);

				if (pGatPurPlan.PuritemConfigType != null && pGatPurPlan.PuritemConfigType.Length == 0)
				{
					pGatPurPlan.PuritemConfigType = null;
				}
				parameterCollection.Add("@PURITEM_CONFIG_TYPE", pGatPurPlan.PuritemConfigType);

				// True when the row was inserted; database errors are logged with the SQL and
				// rethrown.
				isSuccess = DataAccess.ExecuteNonQuery(sql, parameterCollection) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}",
					"GatPurPlanDal", ex.Message, sql));
				throw ex;
			}
			return isSuccess;
		}

		/// <summary>
		/// 修改一条数据
		/// </summary>		
		/// <returns></returns>
		public bool Update(GatPurPlanModel pGatPurPlan)
		{
			// Overwrites every column except the key for one row chosen by GAT_PUR_PLAN_ID, with
			// the same empty-to-null step on the passed model as Insert.
			bool isSuccess = false;

			// The SET list follows ColNames without the key, and the parameters below are added in
			// that order.
			string updateColumns = "[GAT_PUR_PLAN_CODE]=@GAT_PUR_PLAN_CODE,[PUR_UNIT_ID]=@PUR_UNIT_ID,[AGENCY_CODE]=@AGENCY_CODE,[UNIT_NAME]=@UNIT_NAME,[GAT_TIME]=@GAT_TIME,[GAT_PERSON]=@GAT_PERSON,[GAT_BGT_AMT]=@GAT_BGT_AMT,[CUR_ACC_UNIT_ID]=@CUR_ACC_UNIT_ID,[PUR_PLAN_STATE]=@PUR_PLAN_STATE,[ORG_FORM]=@ORG_FORM,[PUR_FORM]=@PUR_FORM,[PUR_MET]=@PUR_MET,[GPMS_YEAR]=@GPMS_YEAR,[DURING]=@DURING,[REPORT_TYPE]=@REPORT_TYPE,[PUR_PLAN_TYPE]=@PUR_PLAN_TYPE,[APP_RET_MARK]=@APP_RET_MARK,[CHANGE_FORM_MARK]=@CHANGE_FORM_MARK,[IS_LOCAL]=@IS_LOCAL,[IS_IMPORT]=@IS_IMPORT,[VERSION]=@VERSION,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[REPORT_TIME]=@REPORT_TIME,[PLAN_PURCHASE_TIME]=@PLAN_PURCHASE_TIME,[AMOUNT_UNIT]=@AMOUNT_UNIT,[MIN_ORG_CODE]=@MIN_ORG_CODE,[COMPILE_PERSON_NAME]=@COMPILE_PERSON_NAME,[ORDER_TYPE]=@ORDER_TYPE,[GAT_LEVEL]=@GAT_LEVEL,[GAT_AMOUNT]=@GAT_AMOUNT,[ORGSIGN]=@ORGSIGN,[REPLY_TIME]=@REPLY_TIME,[IMPORT_DATE]=@IMPORT_DATE,[SERIAL_NUMBER]=@SERIAL_NUMBER,[PURITEM_CONFIG_TYPE]=@PURITEM_CONFIG_TYPE";

			string condation = "[GAT_PUR_PLAN_ID]=@GAT_PUR_PLAN_ID";

			string sql = string.Empty;
			try
			{
				if (PersistenceProperty.DatabaseType == DBUtility.DatabaseType.SqlServer)
				{
					sql = string.Format("update {0} set {1} where {2}", TableName, updateColumns, condation);
				}
				else
				{
					sql = string.Format("update {0} set {1} where {2}", TableName, updateColumns, condation);
				}

				QueryParameterCollection parameterCollection = new QueryParameterCollection();
				
				if (pGatPurPlan.GatPurPlanCode != null && pGatPurPlan.GatPurPlanCode.Length == 0)
				{
					pGatPurPlan.GatPurPlanCode = null;
				}
				parameterCollection.Add("@GAT_PUR_PLAN_CODE", pGatPurPlan.GatPurPlanCode);

				if (pGatPurPlan.PurUnitId != null && pGatPurPlan.PurUnitId.Length == 0)
				{
					pGatPurPlan.PurUnitId = null;
				}
				parameterCollection.Add("@PUR_UNIT_ID", pGatPurPlan.PurUnitId);

				if (pGatPurPlan.AgencyCode != null && pGatPurPlan.AgencyCode.Length == 0)
				{
					pGatPurPlan.AgencyCode = null;
				}
				parameterCollection.Add("@AGENCY_CODE", pGatPurPlan.AgencyCode);

				if (pGatPurPlan.UnitName != null && pGatPurPlan.UnitName.Length == 0)
				{
					pGatPurPlan.UnitName = null;
				}
				parameterCollection.Add("@UNIT_NAME", pGatPurPlan.UnitName);

				parameterCollection.Add("@GAT_TIME", pGatPurPlan.GatTime);

				if (pGatPurPlan.GatPerson != null && pGatPurPlan.GatPerson.Length == 0)
				{
					pGatPurPlan.GatPerson = null;
				}
				parameterCollection.Add("@GAT_PERSON", pGatPurPlan.GatPerson);

				parameterCollection.Add("@GAT_BGT_AMT", pGatPurPlan.GatBgtAmt);

				if (pGatPurPlan.CurAccUnitId != null && pGatPurPlan.CurAccUnitId.Length == 0)
				{
					pGatPurPlan.CurAccUnitId = null;
				}
				parameterCollection.Add("@CUR_ACC_UNIT_ID", pGatPurPlan.CurAccUnitId);

				if (pGatPurPlan.PurPlanState != null && pGatPurPlan.PurPlanState.Length == 0)
				{
					pGatPurPlan.PurPlanState = null;
				}
				parameterCollection.Add("@PUR_PLAN_STATE", pGatPurPlan.PurPlanState);

				if (pGatPurPlan.OrgForm != null && pGatPurPlan.OrgForm.Length == 0)
				{
					pGatPurPlan.OrgForm = null;
				}
				parameterCollection.Add("@ORG_FORM", pGatPurPlan.OrgForm);

				if (pGatPurPlan.PurForm != null && pGatPurPlan.PurForm.Length == 0)
				{
					pGatPurPlan.PurForm = null;
				}
				parameterCollection.Add("@PUR_FORM", pGatPurPlan.PurForm);

				if (pGatPurPlan.PurMet != null && pGatPurPlan.PurMet.Length == 0)
				{
					pGatPurPlan.PurMet = null;
				}
				parameterCollection.Add("@PUR_MET", pGatPurPlan.PurMet);

				if (pGatPurPlan.GpmsYear != null && pGatPurPlan.GpmsYear.Length == 0)
				{
					pGatPurPlan.GpmsYear = null;
				}
				parameterCollection.Add("@GPMS_YEAR", pGatPurPlan.GpmsYear);

				if (pGatPurPlan.During != null && pGatPurPlan.During.Length == 0)
				{
					pGatPurPlan.During = null;
				}
				parameterCollection.Add("@DURING", pGatPurPlan.During);

				if (pGatPurPlan.ReportType != null && pGatPurPlan.ReportType.Length == 0)
				{
					pGatPurPlan.ReportType = null;
				}
				parameterCollection.Add("@REPORT_TYPE", pGatPurPlan.ReportType);

				if (pGatPurPlan.PurPlanType != null && pGatPurPlan.PurPlanType.Length == 0)
				{
					pGatPurPlan.PurPlanType = null;
				}
				parameterCollection.Add("@PUR_PLAN_TYPE", pGatPurPlan.PurPlanType);

				if (pGatPurPlan.AppRetMark != null && pGatPurPlan.AppRetMark.Length == 0)
				{
					pGatPurPlan.AppRetMark = null;
				}
				parameterCollection.Add("@APP_RET_MARK", pGatPurPlan.AppRetMark);

				if (pGatPurPlan.ChangeFormMark != null && pGatPurPlan.ChangeFormMark.Length == 0)
				{
					pGatPurPlan.ChangeFormMark = null;
				}
				parameterCollection.Add("@CHANGE_FORM_MARK", pGatPurPlan.ChangeFormMark);

				if (pGatPurPlan.IsLocal != null && pGatPurPlan.IsLocal.Length == 0)
				{
					pGatPurPlan.IsLocal = null;
				}
				parameterCollection.Add("@IS_LOCAL", pGatPurPlan.IsLocal);

				if (pGatPurPlan.IsImport != null && pGatPurPlan.IsImport.Length == 0)
				{
					pGatPurPlan.IsImport = null;
				}
				parameterCollection.Add("@IS_IMPORT", pGatPurPlan.IsImport);

				if (pGatPurPlan.Version != null && pGatPurPlan.Version.Length == 0)
				{
					pGatPurPlan.Version = null;
				}
				parameterCollection.Add("@VERSION", pGatPurPlan.Version);

				if (pGatPurPlan.PurItemCode != null && pGatPurPlan.PurItemCode.Length == 0)
				{
					pGatPurPlan.PurItemCode = null;
				}
				parameterCollection.Add("@PUR_ITEM_CODE", pGatPurPlan.PurItemCode);

				parameterCollection.Add("@REPORT_TIME", pGatPurPlan.ReportTime);

				parameterCollection.Add("@PLAN_PURCHASE_TIME", pGatPurPlan.PlanPurchaseTime);

				if (pGatPurPlan.AmountUnit != null && pGatPurPlan.AmountUnit.Length == 0)
				{
					pGatPurPlan.AmountUnit = null;
				}
				parameterCollection.Add("@AMOUNT_UNIT", pGatPurPlan.AmountUnit);

				if (pGatPurPlan.MinOrgCode != null && pGatPurPlan.MinOrgCode.Length == 0)
				{
					pGatPurPlan.MinOrgCode = null;
				}
				parameterCollection.Add("@MIN_ORG_CODE", pGatPurPlan.MinOrgCode);

				if (pGatPurPlan.CompilePersonName != null && pGatPurPlan.CompilePersonName.Length == 0)
				{
					pGatPurPlan.CompilePersonName = null;
				}
				parameterCollection.Add("@COMPILE_PERSON_NAME", pGatPurPlan.CompilePersonName);

				if (pGatPurPlan.OrderType != null && pGatPurPlan.OrderType.Length == 0)
				{
					pGatPurPlan.OrderType = null;
				}
				parameterCollection.Add("@ORDER_TYPE", pGatPurPlan.OrderType);

				if (pGatPurPlan.GatLevel != null && pGatPurPlan.GatLevel.Length == 0)
				{
					pGatPurPlan.GatLevel = null;
				}
				parameterCollection.Add("@GAT_LEVEL", pGatPurPlan.GatLevel);

				parameterCollection.Add("@GAT_AMOUNT", pGatPurPlan.GatAmount);

				if (pGatPurPlan.Orgsign != null && pGatPurPlan.Orgsign.Length == 0)
				{
					pGatPurPlan.Orgsign = null;
				}
				parameterCollection.Add("@ORGSIGN", pGatPurPlan.Orgsign);

				parameterCollection.Add("@REPLY_TIME", pGatPurPlan.ReplyTime);

				parameterCollection.Add("@IMPORT_DATE", pGatPurPlan.ImportDate);

				if (pGatPurPlan.SerialNumber != null && pGatPurPlan.SerialNumber.Length == 0)
				{
					pGatPurPlan.SerialNumber = null;
				}
				parameterCollection.Add("@SERIAL_NUMBER", pGatPurPlan.SerialNumber);

				if (pGatPurPlan.PuritemConfigType != null && pGatPurPlan.PuritemConfigType.Length == 0)
				{
					pGatPurPlan.PuritemConfigType = null;
				}
				parameterCollection.Add("@PURITEM_CONFIG_TYPE", pGatPurPlan.PuritemConfigType);

				// The key is bound last, matching its position in the WHERE clause after the SET
				// list.
				parameterCollection.Add("@GAT_PUR_PLAN_ID", pGatPurPlan.GatPurPlanId);

				isSuccess = DataAccess.ExecuteNonQuery(sql, parameterCollection) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}",
					"GatPurPlanDal", ex.Message, sql));
				throw ex;
			}
			return isSuccess;

		}

		/// <summary>
		/// 根据条件删除数据
		/// </summary>
		/// <param name="pCondation">删除条件不能为空</param>
		/// <param name="pCollection">条件值集合</param>
		/// <returns></returns>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// Both a condition and at least one parameter are required, and pCondation goes in
			// verbatim after WHERE.
			bool isSuccess = false;
			if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
			{
				throw new Exception("GatPurPlanDal->SelectByCondation[0]->删除条件不能为空。");
			}

			string sql = string.Empty;
			try
			{
				if (PersistenceProperty.DatabaseType == DBUtility.DatabaseType.SqlServer)
				{
					sql = string.Format("delete from {0} where {1}", TableName, pCondation);
				}
				else
				{
					sql = string.Format("delete from {0} where {1}", TableName, pCondation);
				}
				isSuccess = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}",
					"GatPurPlanDal", ex.Message, sql));
				throw ex;
			}
			return isSuccess;
		}

		/// <summary>
		/// 根据主键删除一条数据
		/// </summary>
		/// <param name="pGatPurPlanId"></param>
		/// <returns></returns>
		public bool DeleteOneByPrimary(string pGatPurPlanId)
		{
			// Deletes one row by id through DeleteByCondation, which returns false when nothing
			// matched.
			QueryParameterCollection mParams = new QueryParameterCollection();
			mParams.Add("@GAT_PUR_PLAN_ID", pGatPurPlanId);
			return DeleteByCondation("GAT_PUR_PLAN_ID=@GAT_PUR_PLAN_ID", mParams);
		}

		/// <summary>
		/// 将逗号分隔的编号列表转换为参数列表，如"('a','b')"转换为"(@X_0,@X_1)"
		/// </summary>
		private static string BuildIdParameters(string idList, string prefix, QueryParameterCollection parameters)
		{
			// A null idList throws on Trim, so callers check for empty input first where they need
			// to.
			string list = idList.Trim();
			// Outer parentheses are optional; "(a,b)" and "a,b" give the same result.
			if (list.StartsWith("(") && list.EndsWith(")"))
			{
				list = list.Substring(1, list.Length - 2);
			}
			StringBuilder names = new StringBuilder();
			// An empty list still yields one item, "", which becomes one parameter with an empty
			// value.
			string[] items = list.Split(',');
			for (int i = 0; i < items.Length; i++)
			{
				string item = items[i].Trim();
				// A quoted item loses its outer quotes, and doubled quotes are undone, so
				// 'O''Neil' binds as O'Neil. Unquoted items are bound as they are after trimming.
				if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
				{
					item = item.Substring(1, item.Length - 2).Replace("''", "'");
				}
				// Names are the prefix plus the item index: prefix "@X_" gives @X_0, @X_1, and so
				// on. Calling this twice with the same prefix on one collection would give the
				// same names twice.
				string name = prefix + i;
				parameters.Add(new QueryParameter(name, item));
				if (names.Length > 0)
				{
					names.Append(",");
				}
				names.Append(name);
			}
			// Example: "('a','b')" with prefix "@X_" adds a and b as values and returns
			// "(@X_0,@X_1)".
			return "(" + names.ToString() + ")";
		}
		#endregion

        #region ---------------------------------------------------------- 将DataRow转换成实体

		/// <summary>
		/// 将DataRow转换成实体
		/// </summary>
		/// <returns></returns>
		public GatPurPlanModel DataRowToModel(DataRow dr)
		{
			// Fills only the properties whose column is present in the row's table and not DBNull,
			// so it also works on joined results that carry a subset of the columns. Other
			// properties keep their defaults.
			GatPurPlanModel model = new GatPurPlanModel();

			// Text values are trimmed, so padded fixed-width values come back without trailing
			// spaces.
			if (dr.Table.Columns.Contains("GAT_PUR_PLAN_ID") && dr["GAT_PUR_PLAN_ID"] != null && !Convert.IsDBNull(dr["GAT_PUR_PLAN_ID"]))
			{
				model.GatPurPlanId = dr["GAT_PUR_PLAN_ID"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("GAT_PUR_PLAN_CODE") && dr["GAT_PUR_PLAN_CODE"] != null && !Convert.IsDBNull(dr["GAT_PUR_PLAN_CODE"]))
			{
				model.GatPurPlanCode = dr["GAT_PUR_PLAN_CODE"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
			{
				model.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("AGENCY_CODE") && dr["AGENCY_CODE"] != null && !Convert.IsDBNull(dr["AGENCY_CODE"]))
			{
				model.AgencyCode = dr["AGENCY_CODE"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("UNIT_NAME") && dr["UNIT_NAME"] != null && !Convert.IsDBNull(dr["UNIT_NAME"]))
			{
				model.UnitName = dr["UNIT_NAME"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("GAT_TIME") && dr["GAT_TIME"] != null && !Convert.IsDBNull(dr["GAT_TIME"]))
			{
				// Dates go through text and DateTime.TryParse under the current culture; a value
				// that fails to parse leaves GatTime unset instead of throwing.
				string GatTimeTemp = dr["GAT_TIME"].ToString().Trim();
				if (!string.IsNullOrEmpty(GatTimeTemp))
				{
					DateTime GatTimeTypeTemp = DateTime.Now;
					if (DateTime.TryParse(GatTimeTemp, out GatTimeTypeTemp))
					{
						model.GatTime = GatTimeTypeTemp;
					}
				}
			}

			if (dr.Table.Columns.Contains("GAT_PERSON") && dr["GAT_PERSON"] != null && !Convert.IsDBNull(dr["GAT_PERSON"]))
			{
				model.GatPerson = dr["GAT_PERSON"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("GAT_BGT_AMT") && dr["GAT_BGT_AMT"] != null && !Convert.IsDBNull(dr["GAT_BGT_AMT"]))
			{
				// Numbers are parsed from text with double.TryParse; a value that fails to parse
				// leaves GatBgtAmt at its default.
				string GatBgtAmtTemp = dr["GAT_BGT_AMT"].ToString().Trim();
				if (!string.IsNullOrEmpty(GatBgtAmtTemp))
				{
					double GatBgtAmtTypeTemp = 0;
					if (double.TryParse(GatBgtAmtTemp, out GatBgtAmtTypeTemp))
					{
						model.GatBgtAmt = GatBgtAmtTypeTemp;
					}
				}
			}

			if (dr.Table.Columns.Contains("CUR_ACC_UNIT_ID") && dr["CUR_ACC_UNIT_ID"] != null && !Convert.IsDBNull(dr["CUR_ACC_UNIT_ID"]))
			{
				model.CurAccUnitId = dr["CUR_ACC_UNIT_ID"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("PUR_PLAN_STATE") && dr["PUR_PLAN_STATE"] != null && !Convert.IsDBNull(dr["PUR_PLAN_STATE"]))
			{
				model.PurPlanState = dr["PUR_PLAN_STATE"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("ORG_FORM") && dr["ORG_FORM"] != null && !Convert.IsDBNull(dr["ORG_FORM"]))
			{
				model.OrgForm = dr["ORG_FORM"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("PUR_FORM") && dr["PUR_FORM"] != null && !Convert.IsDBNull(dr["PUR_FORM"]))
			{
				model.PurForm = dr["PUR_FORM"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("PUR_MET") && dr["PUR_MET"] != null && !Convert.IsDBNull(dr["PUR_MET"]))
			{
				model.PurMet = dr["PUR_MET"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("GPMS_YEAR") && dr["GPMS_YEAR"] != null && !Convert.IsDBNull(dr["GPMS_YEAR"]))
			{
				model.GpmsYear = dr["GPMS_YEAR"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("DURING") && dr["DURING"] != null && !Convert.IsDBNull(dr["DURING"]))
			{
				model.During = dr["DURING"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("REPORT_TYPE") && dr["REPORT_TYPE"] != null && !Convert.IsDBNull(dr["REPORT_TYPE"]))
			{
				model.ReportType = dr["REPORT_TYPE"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("PUR_PLAN_TYPE") && dr["PUR_PLAN_TYPE"] != null && !Convert.IsDBNull(dr["PUR_PLAN_TYPE"]))
			{
				model.PurPlanType = dr["PUR_PLAN_TYPE"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("APP_RET_MARK") && dr["APP_RET_MARK"] != null && !Convert.IsDBNull(dr["APP_RET_MARK"]))
			{
				model.AppRetMark = dr["APP_RET_MARK"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("CHANGE_FORM_MARK") && dr["CHANGE_FORM_MARK"] != null && !Convert.IsDBNull(dr["CHANGE_FORM_MARK"]))
			{
				model.ChangeFormMark = dr["CHANGE_FORM_MARK"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("IS_LOCAL") && dr["IS_LOCAL"] != null && !Convert.IsDBNull(dr["IS_LOCAL"]))
			{
				model.IsLocal = dr["IS_LOCAL"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("IS_IMPORT") && dr["IS_IMPORT"] != null && !Convert.IsDBNull(dr["IS_IMPORT"]))
			{
				model.IsImport = dr["IS_IMPORT"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("VERSION") && dr["VERSION"] != null && !Convert.IsDBNull(dr["VERSION"]))
			{
				model.Version = dr["VERSION"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
			{
				model.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("REPORT_TIME") && dr["REPORT_TIME"] != null && !Convert.IsDBNull(dr["REPORT_TIME"]))
			{
				string ReportTimeTemp = dr["REPORT_TIME"].ToString().Trim();
				if (!string.IsNullOrEmpty(ReportTimeTemp))
				{
					DateTime ReportTimeTypeTemp = DateTime.Now;
					if (DateTime.TryParse(ReportTimeTemp, out ReportTimeTypeTemp))
					{
						model.ReportTime = ReportTimeTypeTemp;
					}
				}
			}

			if (dr.Table.Columns.Contains("PLAN_PURCHASE_TIME") && dr["PLAN_PURCHASE_TIME"] != null && !Convert.IsDBNull(dr["PLAN_PURCHASE_TIME"]))
			{
				string PlanPurchaseTimeTemp = dr["PLAN_PURCHASE_TIME"].ToString().Trim();
				if (!string.IsNullOrEmpty(PlanPurchaseTimeTemp))
				{
					DateTime PlanPurchaseTimeTypeTemp = DateTime.Now;
					if (DateTime.TryParse(PlanPurchaseTimeTemp, out PlanPurchaseTimeTypeTemp))
					{
						model.PlanPurchaseTime = PlanPurchaseTimeTypeTemp;
					}
				}
			}

			if (dr.Table.Columns.Contains("AMOUNT_UNIT") && dr["AMOUNT_UNIT"] != null && !Convert.IsDBNull(dr["AMOUNT_UNIT"]))
			{
				model.AmountUnit = dr["AMOUNT_UNIT"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("MIN_ORG_CODE") && dr["MIN_ORG_CODE"] != null && !Convert.IsDBNull(dr["MIN_ORG_CODE"]))
			{
				model.MinOrgCode = dr["MIN_ORG_CODE"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("COMPILE_PERSON_NAME") && dr["COMPILE_PERSON_NAME"] != null && !Convert.IsDBNull(dr["COMPILE_PERSON_NAME"]))
			{
				model.CompilePersonName = dr["COMPILE_PERSON_NAME"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("ORDER_TYPE") && dr["ORDER_TYPE"] != null && !Convert.IsDBNull(dr["ORDER_TYPE"]))
			{
				model.OrderType = dr["ORDER_TYPE"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("GAT_LEVEL") && dr["GAT_LEVEL"] != null && !Convert.IsDBNull(dr["GAT_LEVEL"]))
			{
				model.GatLevel = dr["GAT_LEVEL"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("GAT_AMOUNT") && dr["GAT_AMOUNT"] != null && !Convert.IsDBNull(dr["GAT_AMOUNT"]))
			{
				string GatAmountTemp = dr["GAT_AMOUNT"].ToString().Trim();
				if (!string.IsNullOrEmpty(GatAmountTemp))
				{
					double GatAmountTypeTemp = 0;
					if (double.TryParse(GatAmountTemp, out GatAmountTypeTemp))
					{
						model.GatAmount = GatAmountTypeTemp;
					}
				}
			}

			if (dr.Table.Columns.Contains("ORGSIGN") && dr["ORGSIGN"] != null && !Convert.IsDBNull(dr["ORGSIGN"]))
			{
				model.Orgsign = dr["ORGSIGN"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("REPLY_TIME") && dr["REPLY_TIME"] != null && !Convert.IsDBNull(dr["REPLY_TIME"]))
			{
				string ReplyTimeTemp = dr["REPLY_TIME"].ToString().Trim();
				if (!string.IsNullOrEmpty(ReplyTimeTemp))
				{
					DateTime ReplyTimeTypeTemp = DateTime.Now;
					if (DateTime.TryParse(ReplyTimeTemp, out ReplyTimeTypeTemp))
					{
						model.ReplyTime = ReplyTimeTypeTemp;
					}
				}
			}

			if (dr.Table.Columns.Contains("IMPORT_DATE") && dr["IMPORT_DATE"] != null && !Convert.IsDBNull(dr["IMPORT_DATE"]))
			{
				string ImportDateTemp = dr["IMPORT_DATE"].ToString().Trim();
				if (!string.IsNullOrEmpty(ImportDateTemp))
				{
					DateTime ImportDateTypeTemp = DateTime.Now;
					if (DateTime.TryParse(ImportDateTemp, out ImportDateTypeTemp))
					{
						model.ImportDate = ImportDateTypeTemp;
					}
				}
			}

			if (dr.Table.Columns.Contains("SERIAL_NUMBER") && dr["SERIAL_NUMBER"] != null && !Convert.IsDBNull(dr["SERIAL_NUMBER"]))
			{
				model.SerialNumber = dr["SERIAL_NUMBER"].ToString().Trim();
			}

			if (dr.Table.Columns.Contains("PURITEM_CONFIG_TYPE") && dr["PURITEM_CONFIG_TYPE"] != null && !Convert.IsDBNull(dr["PURITEM_CONFIG_TYPE"]))
			{
				model.PuritemConfigType = dr["PURITEM_CONFIG_TYPE"].ToString().Trim();
			}

			return model;
		} 
		#endregion

	}
}
