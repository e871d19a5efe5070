/*
 * Builds and runs parameterised SQL queries that list purchase plans.
 * GetPurchasePlanConditionByModel turns the filled fields of a PurchasePlanModel and optional date
 * ranges into a chain of " and ..." clauses. It adds each bound value to a
 * QueryParameterCollection supplied by the caller. Each list method assembles a select with joins,
 * a unit-scope where clause, its own fixed filters, raw caller where text and condition text from
 * GetPurchasePlanConditionByModel. It then orders the rows and returns the first table from
 * DataAccess.ExecuteDataset. SQL text and the collection grow together, so every placeholder
 * appended must have its value added to the same collection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Comm;
using System.Linq;
namespace ZENROVIA.Financial.Access
{
	/// <summary>  
	/// PurchasePlanDal的数据访问层。 
	/// </summary>  
	public partial class PurchasePlanDal : DalBase
	{



		/// <summary>
		/// 获取采购计划中的条件部分，复用方法
		/// </summary>
		public string GetPurchasePlanConditionByModel(string grade, string type, PurchasePlanModel purchasePlanInfo,
			DateTime? detBegin, DateTime? detEnd, DateTime? detReportBegin, DateTime? detReportEnd, QueryParameterCollection coll)
		{
			// No WHERE keyword is written here. Every fragment starts with " and ", so the result
			// must follow a WHERE that already has a condition, such as "where 1=1". A model with
			// no filled fields and no dates yields an empty string and adds no parameters.
			StringBuilder sbSearch = new StringBuilder();
			//采购计划编号
			if (!String.IsNullOrEmpty(purchasePlanInfo.PurchasePlanCode))
			{
				// Text filters wrap the value in % for a substring LIKE match. A code of A12 is
				// bound as %A12% and matches any plan code containing A12. The value is bound as a
				// parameter rather than spliced into the SQL.
				coll.Add(new QueryParameter("@PURCHASE_PLAN_CODE", "%" + purchasePlanInfo.PurchasePlanCode + "%"));
				sbSearch.Append(" and PURCHASE_PLAN.PURCHASE_PLAN_CODE like @PURCHASE_PLAN_CODE ");

			}

			//采购物资名称
			if (!String.IsNullOrEmpty(purchasePlanInfo.PurItemName))
			{
				coll.Add(new QueryParameter("@PUR_ITEM_NAME", "%" + purchasePlanInfo.PurItemName + "%"));
				sbSearch.Append(" and PURCHASE_PLAN.PUR_ITEM_NAME like @PUR_ITEM_NAME ");
			}

			//采购申报单位
			if (!String.IsNullOrEmpty(purchasePlanInfo.UnitName))
			{
				coll.Add(new QueryParameter("@UNIT_NAME", "%" + purchasePlanInfo.UnitName + "%"));
				sbSearch.Append(" and PURCHASE_PLAN.UNIT_NAME like @UNIT_NAME ");
			}

			//项目名称
			if (!String.IsNullOrEmpty(purchasePlanInfo.ProjectName))
			{
				coll.Add(new QueryParameter("@PROJECT_NAME", "%" + purchasePlanInfo.ProjectName + "%"));
				sbSearch.Append(" and PURCHASE_PLAN.PROJECT_NAME like @PROJECT_NAME ");
			}

			//物资目录编号
			if (!String.IsNullOrEmpty(purchasePlanInfo.PurItemCode))
			{
				coll.Add(new QueryParameter("@PUR_ITEM_CODE", "%" + purchasePlanInfo.PurItemCode + "%"));
				sbSearch.Append(" and PURCHASE_PLAN.PUR_ITEM_CODE like @PUR_ITEM_CODE ");
			}
			//订单类型
			if (!String.IsNullOrEmpty(purchasePlanInfo.OrderType))
			{
				// From here on, the plain fields use exact equality rather than LIKE.
				coll.Add(new QueryParameter("@ORDER_TYPE", purchasePlanInfo.OrderType));
				sbSearch.Append(" and PURCHASE_PLAN.ORDER_TYPE = @ORDER_TYPE ");
			}
			//采购方式
			if (!String.IsNullOrEmpty(purchasePlanInfo.PurMet))
			{
				coll.Add(new QueryParameter("@PUR_MET", purchasePlanInfo.PurMet ));
				sbSearch.Append(" and PURCHASE_PLAN.PUR_MET = @PUR_MET ");
			}
			//组织形式
			if (!String.IsNullOrEmpty(purchasePlanInfo.OrgForm))
			{
				coll.Add(new QueryParameter("@ORG_FORM", purchasePlanInfo.OrgForm ));
				sbSearch.Append(" and PURCHASE_PLAN.ORG_FORM = @ORG_FORM ");
			}
			//采购形式
			if (!String.IsNullOrEmpty(purchasePlanInfo.PurForm))
			{
				coll.Add(new QueryParameter("@PUR_FORM", purchasePlanInfo.PurForm));
				sbSearch.Append(" and PURCHASE_PLAN.PUR_FORM = @PUR_FORM ");
			}

			//采购计划状态

			if (!String.IsNullOrEmpty(purchasePlanInfo.PurPlanState))
			{
				// Trace of the state branches. With type "1", state "2" and grade "1", rows match
				// if they have state 2 or 4 and belong to the model's PurUnitId, or if they have
				// state 5 from any unit. With type "1" and state "2" but another grade, the state
				// 5 alternative is dropped.
				if (type.Equals("1") && purchasePlanInfo.PurPlanState.Equals("2") && grade.Equals("1"))
				{
					coll.Add(new QueryParameter("@PUR_PLAN_STATE", purchasePlanInfo.PurPlanState));
					// Both widened branches also bind the model's PurUnitId, which limits states 2
					// and 4 to that unit's plans.
					coll.Add(new QueryParameter("@PUR_UNIT_ID", purchasePlanInfo.PurUnitId));
					sbSearch.Append(" and (((PURCHASE_PLAN.PUR_PLAN_STATE = @PUR_PLAN_STATE  or PURCHASE_PLAN.PUR_PLAN_STATE = '4') and PURCHASE_PLAN.PUR_UNIT_ID=@PUR_UNIT_ID) or PURCHASE_PLAN.PUR_PLAN_STATE = '5' ) ");
				}
				else if (type.Equals("1") && purchasePlanInfo.PurPlanState.Equals("2"))
				{
					coll.Add(new QueryParameter("@PUR_PLAN_STATE", purchasePlanInfo.PurPlanState));
					coll.Add(new QueryParameter("@PUR_UNIT_ID", purchasePlanInfo.PurUnitId));
					sbSearch.Append(" and ((PURCHASE_PLAN.PUR_PLAN_STATE = @PUR_PLAN_STATE or PURCHASE_PLAN.PUR_PLAN_STATE = '4') and PURCHASE_PLAN.PUR_UNIT_ID=@PUR_UNIT_ID)");
				}
				else
				{
					// Every other combination, including state "2" with a type other than "1",
					// filters on the exact state only.
					coll.Add(new QueryParameter("@PUR_PLAN_STATE", purchasePlanInfo.PurPlanState));
					sbSearch.Append(" and PURCHASE_PLAN.PUR_PLAN_STATE = @PUR_PLAN_STATE ");
				}

			}


			//是否所列物资
			if (!String.IsNullOrEmpty(purchasePlanInfo.IsImpResEqu))
			{
				// A filter value of "0" also matches rows whose IS_IMP_RES_EQU is null, so unset
				// rows count as "0". Any other value must match exactly.
				if (purchasePlanInfo.IsImpResEqu.Equals("0"))
				{
					coll.Add(new QueryParameter("@IS_IMP_RES_EQU", purchasePlanInfo.IsImpResEqu));
					sbSearch.Append(" and (PURCHASE_PLAN.IS_IMP_RES_EQU = @IS_IMP_RES_EQU or PURCHASE_PLAN.IS_IMP_RES_EQU is null)");
				}
				else
				{
					coll.Add(new QueryParameter("@IS_IMP_RES_EQU", purchasePlanInfo.IsImpResEqu));
					sbSearch.Append(" and PURCHASE_PLAN.IS_IMP_RES_EQU = @IS_IMP_RES_EQU ");
				}
			}

			//采购计划类型
			if (!String.IsNullOrEmpty(purchasePlanInfo.PurPlanType))
			{
				coll.Add(new QueryParameter("@PUR_PLAN_TYPE", purchasePlanInfo.PurPlanType));
				sbSearch.Append(" and PURCHASE_PLAN.PUR_PLAN_TYPE = @PUR_PLAN_TYPE ");
			}

			//上报形式
			if (!String.IsNullOrEmpty(purchasePlanInfo.ReportType))
			{
				coll.Add(new QueryParameter("@REPORT_TYPE", purchasePlanInfo.ReportType));
				sbSearch.Append(" and PURCHASE_PLAN.REPORT_TYPE = @REPORT_TYPE ");
			}

			//返修置换
			if (!String.IsNullOrEmpty(purchasePlanInfo.IsRepay))
			{
				coll.Add(new QueryParameter("@IS_REPAY", purchasePlanInfo.IsRepay));
				sbSearch.Append(" and PURCHASE_PLAN.IS_REPAY = @IS_REPAY ");
			}


			//是否汇总采购
			if (!String.IsNullOrEmpty(purchasePlanInfo.IsSummarize))
			{
				coll.Add(new QueryParameter("@IS_SUMMARIZE", purchasePlanInfo.IsSummarize));
				sbSearch.Append(" and PURCHASE_PLAN.IS_SUMMARIZE = @IS_SUMMARIZE ");
			}

			//是否框架协议供货
			if (!String.IsNullOrEmpty(purchasePlanInfo.IsTreatySupply))
			{
				coll.Add(new QueryParameter("@IS_TREATY_SUPPLY", purchasePlanInfo.IsTreatySupply));
				sbSearch.Append(" and PURCHASE_PLAN.IS_TREATY_SUPPLY = @IS_TREATY_SUPPLY ");
			}

			//对应年度计划
			if (!String.IsNullOrEmpty(purchasePlanInfo.PrePurchasePlanId))
			{
				coll.Add(new QueryParameter("@PRE_PURCHASE_PLAN_ID", purchasePlanInfo.PrePurchasePlanId));
				sbSearch.Append(" and PURCHASE_PLAN.PRE_PURCHASE_PLAN_ID = @PRE_PURCHASE_PLAN_ID ");
			}

			//编制实施机构
			if (!String.IsNullOrEmpty(purchasePlanInfo.CompilePurUnitId))
			{
				coll.Add(new QueryParameter("@COMPILE_PUR_UNIT_ID", purchasePlanInfo.CompilePurUnitId));
				sbSearch.Append(" and PURCHASE_PLAN.COMPILE_PUR_UNIT_ID = @COMPILE_PUR_UNIT_ID ");
			}

			//财政归口单位
			if (!String.IsNullOrEmpty(purchasePlanInfo.CurAccUnitId))
			{
				coll.Add(new QueryParameter("@CUR_ACC_UNIT_ID", purchasePlanInfo.CurAccUnitId));
				sbSearch.Append(" and PURCHASE_PLAN.CUR_ACC_UNIT_ID = @CUR_ACC_UNIT_ID ");
			}

			//计划采购月份
			string plan = "";
			// A planned month takes precedence over detBegin and detEnd, which are then ignored.
			if (!ObjectExtra.IsNullOrDBNull(purchasePlanInfo.PlanPurchaseTime))
			{
				// A planned time on any day of month M becomes a half-open window. It starts on
				// day 1 of M and ends before day 1 of M+1, so the whole month matches whatever the
				// day.
				plan = purchasePlanInfo.PlanPurchaseTime.Value.ToString("yyyy-MM-01");
				coll.Add(new QueryParameter("@PLAN_PURCHASE_TIME_START", plan));
				// AddMonths moves a December value into January of the next year, so the end bound
				// stays correct across the year change.
				plan = purchasePlanInfo.PlanPurchaseTime.Value.AddMonths(1).ToString("yyyy-MM-01");
				coll.Add(new QueryParameter("@PLAN_PURCHASE_TIME_END", plan));
				sbSearch.Append(" and (PURCHASE_PLAN.PLAN_PURCHASE_TIME >= @PLAN_PURCHASE_TIME_START and PURCHASE_PLAN.PLAN_PURCHASE_TIME < @PLAN_PURCHASE_TIME_END )\r\n");
			}
			else
			{
				//计划采购时间开始
				if (!ObjectExtra.IsNullOrDBNull(detBegin))
				{

					// detBegin and detEnd keep their time part and are bound as DateTime values.
					// Begin is inclusive, end is exclusive, and either one may be used alone.
					coll.Add(new QueryParameter("@PLAN_PURCHASE_TIME_START", detBegin.Value));
					sbSearch.Append(" and PURCHASE_PLAN.PLAN_PURCHASE_TIME >= @PLAN_PURCHASE_TIME_START ");
				}
				//计划采购时间结束
				if (!ObjectExtra.IsNullOrDBNull(detEnd))
				{
					coll.Add(new QueryParameter("@PLAN_PURCHASE_TIME_END", detEnd.Value));
					sbSearch.Append(" and PURCHASE_PLAN.PLAN_PURCHASE_TIME < @PLAN_PURCHASE_TIME_END ");
				}
			}


			//上报开始时间
			if (!ObjectExtra.IsNullOrDBNull(detReportBegin))
			{
				// Report dates are cut to yyyy-MM-dd strings, which drops the time of day. Because
				// the end test is "<", rows compiled on the end date itself are excluded unless
				// the caller passes the following day.
				plan = detReportBegin.Value.ToString("yyyy-MM-dd");
				coll.Add(new QueryParameter("@COMPILE_TIME_START", plan));
				sbSearch.Append(" and PURCHASE_PLAN.COMPILE_TIME >= @COMPILE_TIME_START ");
			}
			//上报结束时间
			if (!ObjectExtra.IsNullOrDBNull(detReportEnd))
			{
				plan = detReportEnd.Value.ToString("yyyy-MM-dd");
				coll.Add(new QueryParameter("@COMPILE_TIME_END", plan));
				sbSearch.Append(" and PURCHASE_PLAN.COMPILE_TIME < @COMPILE_TIME_END ");
			}
			// The fragment text is returned, while its parameters remain in the caller's
			// collection.
			return sbSearch.ToString();
		}








		/// <summary>
		/// 获取所有采购计划根据purchasePlanInfo条件以及采购人员级别返回dataset
		/// </summary>
		public DataTable GetAllPurchasePlanByCondition(PurchasePlanModel purchasePlanInfo, DateTime? detBegin, DateTime? detEnd,
			string type, PurchaseUnitModel purUnit, DateTime? detReportBegin, DateTime? detReportEnd, string where, string field)
		{
			// The collection lives only for this call and is passed to the query at the end. It
			// holds the unit filters, and the condition text below adds its own values to it.
			QueryParameterCollection coll = new QueryParameterCollection();
			StringBuilder strSql = new StringBuilder();

			strSql.Append(
				"select distinct PURCHASE_PLAN.* ,PURCHASE_UNIT.UNIT_NAME as CUR_ACC_UNIT_ORG_NAME,1 as STATE , \r\n ");
			// PurPlanState is read with Equals here and again at the join, so the model must have
			// a state set. State "3" adds IS_PASS together with the AUDIT_INFO join that supplies
			// it. Both checks must agree.
			if (purchasePlanInfo.PurPlanState.Equals("3"))
				strSql.Append("IS_PASS, ");
			//是否集中批量
			strSql.Append(" iif((PURCHASE_PLAN.PUR_FORM = 'ssxs001' and PURCHASE_PLAN.APPLY_TYPE <> '2'),'1','0') AS IsBatch\r\n  ");
			// field is appended directly after the IsBatch alias with no separator, so it must
			// start with a comma followed by the extra column list.
			if (!String.IsNullOrEmpty(field)) strSql.Append(field);

			// The from clause opens two parentheses. Each join closes one, so every branch below
			// must append exactly one closing parenthesis.
			strSql.Append(" from ((PURCHASE_PLAN ");
			strSql.Append(" left join PURCHASE_UNIT ON PURCHASE_PLAN.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID) ");
			if (purchasePlanInfo.PurPlanState.Equals("3"))
				strSql.Append(" left join AUDIT_INFO ON PURCHASE_PLAN.PURCHASE_PLAN_ID=AUDIT_INFO.PURCHASE_PLAN_ID)");
			else
			{
				strSql.Append(")");
			}
			// The unit scope keeps plans either owned by or compiled by the given unit. A null
			// PurUnitId is bound as an empty string.
			if (!ObjectExtra.IsNullOrDBNull(purUnit))
			{
				// The same unit id is bound under a separate parameter name for each placeholder
				// that uses it.
				coll.Add(new QueryParameter("@FILTER_UNIT_ID_1", purUnit.PurUnitId ?? ""));
				coll.Add(new QueryParameter("@FILTER_UNIT_ID_2", purUnit.PurUnitId ?? ""));
				strSql.Append("  where (PURCHASE_PLAN.PUR_UNIT_ID = @FILTER_UNIT_ID_1 or PURCHASE_PLAN.COMPILE_PUR_UNIT_ID=@FILTER_UNIT_ID_2 ");
				// Type "2" widens the scope to plans whose CUR_ACC_UNIT_ID is the unit itself or
				// its parent. The closing parenthesis of the or-group is written in both branches.
				if (type == "2")
				{
					coll.Add(new QueryParameter("@FILTER_UNIT_ID_3", purUnit.PurUnitId ?? ""));
					coll.Add(new QueryParameter("@FILTER_PARENT_UNIT_ID", purUnit.ParentUnitId ?? ""));
					strSql.Append("  or PURCHASE_PLAN.CUR_ACC_UNIT_ID = @FILTER_UNIT_ID_3 or PURCHASE_PLAN.CUR_ACC_UNIT_ID = @FILTER_PARENT_UNIT_ID)");
				}
				else
				{
					strSql.Append(")");
				}
			}
			else
			{
				// With no unit, "where 1=1" gives the later " and " fragments something to attach
				// to.
				strSql.Append("  where 1=1  ");
			}
			// where is appended raw, so it must begin with " and " and must not contain
			// placeholders missing from coll.
			if (!string.IsNullOrEmpty(where))
				strSql.Append(where);

			//字符串的查询
			string strSearch = GetPurchasePlanConditionByModel(type, purchasePlanInfo, detBegin, detEnd,
				detReportBegin, detReportEnd, coll, false);
			if (!String.IsNullOrEmpty(strSearch))
				strSql.Append(strSearch);

			// The newest compiled plans come first.
			strSql.Append(" order by PURCHASE_PLAN.COMPILE_TIME desc ");


			// Only the first table of the returned dataset is used.
			DataTable dt = DataAccess.ExecuteDataset(strSql.ToString(), coll).Tables[0];
			return dt;
		}

		/// <summary>
		/// 获取所有预算结余根据purchasePlanInfo条件以及采购人员级别返回dataset
		/// </summary>
		public DataTable GetAllProjectBudgetSurplusByCondition(PurchasePlanModel purchasePlanInfo, DateTime? detBegin, DateTime? detEnd,
			string type, PurchaseUnitModel purUnit, DateTime? detReportBegin, DateTime? detReportEnd, string where, string field)
		{
			QueryParameterCollection coll = new QueryParameterCollection();
			StringBuilder strSql = new StringBuilder();

			// This select matches the plain plan list but has no IS_PASS branch.
			strSql.Append(
				"select distinct PURCHASE_PLAN.* ,PURCHASE_UNIT.UNIT_NAME as CUR_ACC_UNIT_ORG_NAME,1 as STATE , \r\n ");
			//是否集中批量
			strSql.Append(" iif((PURCHASE_PLAN.PUR_FORM = 'ssxs001' and PURCHASE_PLAN.APPLY_TYPE <> '2'),'1','0') AS IsBatch\r\n  ");
			if (!String.IsNullOrEmpty(field)) strSql.Append(field);

			// MAKE_AMOUNT carries its own leading comma, so it follows the optional field text.
			strSql.Append(" ,BUDGET_PURPLAN.MAKE_AMOUNT from ((PURCHASE_PLAN ");
			strSql.Append(" left join PURCHASE_UNIT ON PURCHASE_PLAN.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID) ");
			// Budget rows are joined per plan, so a plan with several budget rows can appear
			// several times unless the rows are identical.
			strSql.Append(" left join BUDGET_PURPLAN ON PURCHASE_PLAN.PURCHASE_PLAN_ID=BUDGET_PURPLAN.PURCHASE_PLAN_ID)");
			if (!ObjectExtra.IsNullOrDBNull(purUnit))
			{
				coll.Add(new QueryParameter("@FILTER_UNIT_ID_1", purUnit.PurUnitId ?? ""));
				coll.Add(new QueryParameter("@FILTER_UNIT_ID_2", purUnit.PurUnitId ?? ""));
				strSql.Append("  where (PURCHASE_PLAN.PUR_UNIT_ID = @FILTER_UNIT_ID_1 or PURCHASE_PLAN.COMPILE_PUR_UNIT_ID=@FILTER_UNIT_ID_2 ");
				if (type == "2")
				{
					coll.Add(new QueryParameter("@FILTER_UNIT_ID_3", purUnit.PurUnitId ?? ""));
					coll.Add(new QueryParameter("@FILTER_PARENT_UNIT_ID", purUnit.ParentUnitId ?? ""));
					strSql.Append("  or PURCHASE_PLAN.CUR_ACC_UNIT_ID = @FILTER_UNIT_ID_3 or PURCHASE_PLAN.CUR_ACC_UNIT_ID = @FILTER_PARENT_UNIT_ID)");
				}
				else
				{
					strSql.Append(")");
				}
			}
			else
			{
				strSql.Append("  where 1=1  ");
			}

			// The cutoff is built from the machine clock as 1 January of the current year. Only
			// plans planned before this year qualify, and the result set changes at each new year.
			string plan = System.DateTime.Now.ToString("yyyy") + "-01-01";
			coll.Add(new QueryParameter("@TIME_END", plan));
			strSql.Append(" and PURCHASE_PLAN.PLAN_PURCHASE_TIME < @TIME_END ");

			// These conditions test BUDGET_PURPLAN and the plan state in WHERE, so plans with no
			// matching budget row drop out. The left join therefore acts like an inner join.
			strSql.Append("  and BUDGET_PURPLAN.FUND_TYPE='zjxz005' and PURCHASE_PLAN.PUR_PLAN_STATE='6' ");

			if (!string.IsNullOrEmpty(where))
				strSql.Append(where);

			//字符串的查询
			string strSearch = GetPurchasePlanConditionByModel(type, purchasePlanInfo, detBegin, detEnd,
				detReportBegin, detReportEnd, coll, false);
			// The condition text comes after the fixed filters, and its planned-time bounds
			// further narrow the cutoff.
			if (!String.IsNullOrEmpty(strSearch))
				strSql.Append(strSearch);

			strSql.Append(" order by PURCHASE_PLAN.COMPILE_TIME desc ");


			DataTable dt = DataAccess.ExecuteDataset(strSql.ToString(), coll).Tables[0];

			return dt;
		}
		/// <summary>
		/// 获取所有采购计划根据purchasePlanInfo条件以及采购人员级别返回dataset
		/// </summary>
		public DataTable GetAllProjectBudgetSurplusByCondition(string reportState, PurchasePlanModel purchasePlanInfo, DateTime? detBegin, DateTime? detEnd,
			string type, PurchaseUnitModel purUnit, DateTime? detReportBegin, DateTime? detReportEnd, string where, string field)
		{
			QueryParameterCollection coll = new QueryParameterCollection();
			StringBuilder strSql = new StringBuilder();

			// Besides the plan columns, this select returns the verification amounts, times and
			// index count from PROJ_EXT_VERIF_INFO.
			strSql.Append(
				"select distinct PURCHASE_PLAN.* ,PURCHASE_UNIT.UNIT_NAME as CUR_ACC_UNIT_ORG_NAME,1 as STATE ,PROJ_EXT_VERIF_INFO.VERIF_UUID,PROJ_EXT_VERIF_INFO.PLAN_EXT_AMOUNT as PLAN_EXT_AMOUNT,PROJ_EXT_VERIF_INFO.VERIF_EXT_AMOUNT as VERIF_EXT_AMOUNT,PROJ_EXT_VERIF_INFO.OPER_TIME,PROJ_EXT_VERIF_INFO.INDEX_COUNT,PROJ_EXT_VERIF_INFO.EXPORT_TIME, \r\n ");
			//是否集中批量
			strSql.Append(" iif((PURCHASE_PLAN.PUR_FORM = 'ssxs001' and PURCHASE_PLAN.APPLY_TYPE <> '2'),'1','0') AS IsBatch\r\n  ");
			if (!String.IsNullOrEmpty(field)) strSql.Append(field);
			// Verification rows drive the query. Each is joined to every plan whose
			// PRE_PURCHASE_PLAN_ID points at it, giving one row per follow-on plan.
			strSql.Append(" from ((PROJ_EXT_VERIF_INFO");
			strSql.Append(" left join PURCHASE_PLAN ON PURCHASE_PLAN.PRE_PURCHASE_PLAN_ID=PROJ_EXT_VERIF_INFO.PURCHASE_PLAN_ID)");
			strSql.Append(" left join PURCHASE_UNIT ON PURCHASE_PLAN.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID) ");

			if (!ObjectExtra.IsNullOrDBNull(purUnit))
			{
				// Here type "2" removes the unit restriction entirely, unlike the methods above
				// where type "2" widens it.
				if (type == "2")
				{
					strSql.Append("  where 1=1 ");
				}
				else
				{
					coll.Add(new QueryParameter("@FILTER_UNIT_ID_1", purUnit.PurUnitId ?? ""));
					coll.Add(new QueryParameter("@FILTER_UNIT_ID_2", purUnit.PurUnitId ?? ""));
					strSql.Append("  where (PURCHASE_PLAN.PUR_UNIT_ID = @FILTER_UNIT_ID_1 or PURCHASE_PLAN.COMPILE_PUR_UNIT_ID=@FILTER_UNIT_ID_2 ) ");
				}
			}
			else
			{
				strSql.Append("  where 1=1  ");
			}

			// A null reportState is bound as an empty string, so it then matches only rows whose
			// IS_EXPORT is that empty string.
			coll.Add(new QueryParameter("@REPORT_STATE", reportState ?? ""));
			// The plan state test in WHERE drops verification rows that have no joined plan.
			strSql.Append(" and PROJ_EXT_VERIF_INFO.IS_EXPORT=@REPORT_STATE  and PURCHASE_PLAN.PUR_PLAN_STATE='6' ");

			if (!string.IsNullOrEmpty(where))
				strSql.Append(where);
			string plan;

			// In this method the report dates filter OPER_TIME, cut to yyyy-MM-dd with an
			// exclusive end. Null is passed for them to the condition text, so COMPILE_TIME is not
			// filtered.
			if (!ObjectExtra.IsNullOrDBNull(detReportBegin))
			{
				plan = detReportBegin.Value.ToString("yyyy-MM-dd");
				coll.Add(new QueryParameter("@OPER_TIME_START", plan));
				strSql.Append(" and PROJ_EXT_VERIF_INFO.OPER_TIME >= @OPER_TIME_START ");
			}
			if (!ObjectExtra.IsNullOrDBNull(detReportEnd))
			{
				plan = detReportEnd.Value.ToString("yyyy-MM-dd");
				coll.Add(new QueryParameter("@OPER_TIME_END", plan));
				strSql.Append(" and PROJ_EXT_VERIF_INFO.OPER_TIME < @OPER_TIME_END ");
			}

			//字符串的查询
			string strSearch = GetPurchasePlanConditionByModel(type, purchasePlanInfo, detBegin, detEnd,
				null, null, coll, false);
			if (!String.IsNullOrEmpty(strSearch))
				strSql.Append(strSearch);

			// "desc" applies only to INDEX_COUNT. Rows are grouped by ascending export time and
			// plan id, with the highest index first within each group.
			strSql.Append(" order by PROJ_EXT_VERIF_INFO.EXPORT_TIME ,PURCHASE_PLAN.PURCHASE_PLAN_ID ,PROJ_EXT_VERIF_INFO.INDEX_COUNT desc ");


			DataTable dt = DataAccess.ExecuteDataset(strSql.ToString(), coll).Tables[0];

			return dt;
		}

		/// <summary>
		/// 获取所有暂存采购计划根据purchasePlanInfo条件以及采购人员级别返回dataset
		/// </summary>
		public DataTable GetAllTempPurchasePlanByCondition(PurchasePlanModel purchasePlanInfo, DateTime? detBegin, DateTime? detEnd,
			string type, PurchaseUnitModel purUnit, DateTime? detReportBegin, DateTime? detReportEnd, string where, string field)
		{
			QueryParameterCollection coll = new QueryParameterCollection();
			StringBuilder strSql = new StringBuilder();

			strSql.Append(
				"select distinct PURCHASE_PLAN.* ,PURCHASE_UNIT.UNIT_NAME as CUR_ACC_UNIT_ORG_NAME,1 as STATE , \r\n ");
			//是否集中批量
			strSql.Append(" iif((PURCHASE_PLAN.PUR_FORM = 'ssxs001' and PURCHASE_PLAN.APPLY_TYPE <> '2'),'1','0') AS IsBatch\r\n  ");
			if (!String.IsNullOrEmpty(field)) strSql.Append(field);

			// Three joins need three opening parentheses, and each join line closes one.
			strSql.Append(" from (((PURCHASE_PLAN ");
			strSql.Append(" left join PURCHASE_UNIT ON PURCHASE_PLAN.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID) ");
			strSql.Append(" left join BUDGET_PURPLAN ON PURCHASE_PLAN.PURCHASE_PLAN_ID=BUDGET_PURPLAN.PURCHASE_PLAN_ID)");
			// Budget info is reached through the budget code on the plan's budget link rows.
			strSql.Append(" left join BUDGET_INFO ON BUDGET_INFO.BUDGET_CODE=BUDGET_PURPLAN.BUDGET_CODE)");
			if (!ObjectExtra.IsNullOrDBNull(purUnit))
			{
				coll.Add(new QueryParameter("@FILTER_UNIT_ID_1", purUnit.PurUnitId ?? ""));
				coll.Add(new QueryParameter("@FILTER_UNIT_ID_2", purUnit.PurUnitId ?? ""));
				strSql.Append("  where (PURCHASE_PLAN.PUR_UNIT_ID = @FILTER_UNIT_ID_1 or PURCHASE_PLAN.COMPILE_PUR_UNIT_ID=@FILTER_UNIT_ID_2 ");
				if (type == "2")
				{
					coll.Add(new QueryParameter("@FILTER_UNIT_ID_3", purUnit.PurUnitId ?? ""));
					coll.Add(new QueryParameter("@FILTER_PARENT_UNIT_ID", purUnit.ParentUnitId ?? ""));
					strSql.Append("  or PURCHASE_PLAN.CUR_ACC_UNIT_ID = @FILTER_UNIT_ID_3 or PURCHASE_PLAN.CUR_ACC_UNIT_ID = @FILTER_PARENT_UNIT_ID)");
				}
				else
				{
					strSql.Append(")");
				}
			}
			else
			{
				strSql.Append("  where 1=1  ");
			}

			// These filters keep only plans whose budget info is flagged "1" and whose state is
			// not "-1". Plans without a budget info row drop out.
			strSql.Append(" and BUDGET_INFO.TEMP_FLAG='1' and PURCHASE_PLAN.PUR_PLAN_STATE<>'-1' ");

			if (!string.IsNullOrEmpty(where))
				strSql.Append(where);

			//字符串的查询
			string strSearch = GetPurchasePlanConditionByModel(type, purchasePlanInfo, detBegin, detEnd,
				detReportBegin, detReportEnd, coll, false);
			if (!String.IsNullOrEmpty(strSearch))
				strSql.Append(strSearch);

			strSql.Append(" order by PURCHASE_PLAN.COMPILE_TIME desc ");


			DataTable dt = DataAccess.ExecuteDataset(strSql.ToString(), coll).Tables[0];
			return dt;
		}

		/// <summary>
		/// 获取所有暂存采购计划根据purchasePlanInfo条件以及采购人员级别返回dataset
		/// </summary>
		public DataTable GetAllTempPurchasePlanByCondition(string reportState, PurchasePlanModel purchasePlanInfo, DateTime? detBegin, DateTime? detEnd,
			string type, PurchaseUnitModel purUnit, DateTime? detReportBegin, DateTime? detReportEnd, string where, string field)
		{
			QueryParameterCollection coll = new QueryParameterCollection();
			StringBuilder strSql = new StringBuilder();

			strSql.Append(
				"select distinct PURCHASE_PLAN.* ,PURCHASE_UNIT.UNIT_NAME as CUR_ACC_UNIT_ORG_NAME,1 as STATE , \r\n ");
			//是否集中批量
			strSql.Append(" iif((PURCHASE_PLAN.PUR_FORM = 'ssxs001' and PURCHASE_PLAN.APPLY_TYPE <> '2'),'1','0') AS IsBatch\r\n  ");
			if (!String.IsNullOrEmpty(field)) strSql.Append(field);
			// This overload uses the two-join form, so two parentheses are opened.
			strSql.Append(" from ((PURCHASE_PLAN ");
			strSql.Append(" left join PURCHASE_UNIT ON PURCHASE_PLAN.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID) ");
			// TEMPORARY_PLANID supplies the IS_EXPORT flag that is filtered below.
			strSql.Append(" left join TEMPORARY_PLANID ON PURCHASE_PLAN.PURCHASE_PLAN_ID=TEMPORARY_PLANID.PURCHASE_PLAN_ID)");

			if (!ObjectExtra.IsNullOrDBNull(purUnit))
			{
				// As in the verification overload, type "2" applies no unit restriction.
				if (type == "2")
				{
					strSql.Append("  where 1=1 ");
				}
				else
				{
					coll.Add(new QueryParameter("@FILTER_UNIT_ID_1", purUnit.PurUnitId ?? ""));
					coll.Add(new QueryParameter("@FILTER_UNIT_ID_2", purUnit.PurUnitId ?? ""));
					strSql.Append("  where (PURCHASE_PLAN.PUR_UNIT_ID = @FILTER_UNIT_ID_1 or PURCHASE_PLAN.COMPILE_PUR_UNIT_ID=@FILTER_UNIT_ID_2 ) ");
				}
			}
			else
			{
				strSql.Append("  where 1=1  ");
			}

			coll.Add(new QueryParameter("@REPORT_STATE", reportState ?? ""));
			// No trailing space follows this clause, so any where text must begin with a space.
			// The condition fragments already start with one.
			strSql.Append(" and TEMPORARY_PLANID.IS_EXPORT=@REPORT_STATE");

			if (!string.IsNullOrEmpty(where))
				strSql.Append(where);

			//字符串的查询
			string strSearch = GetPurchasePlanConditionByModel(type, purchasePlanInfo, detBegin, detEnd,
				detReportBegin, detReportEnd, coll, false);
			if (!String.IsNullOrEmpty(strSearch))
				strSql.Append(strSearch);

			// Results are ordered newest compiled first, as in the other plan lists.
			strSql.Append(" order by PURCHASE_PLAN.COMPILE_TIME desc ");


			DataTable dt = DataAccess.ExecuteDataset(strSql.ToString(), coll).Tables[0];
			return dt;
		}
	}
}
