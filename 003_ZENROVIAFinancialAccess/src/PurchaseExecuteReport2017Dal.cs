/*
 * Builds and runs Access-dialect SQL that reports planned against actual purchase quantities and
 * amounts for executed contracts, returning one DataTable. Each public SelectReportData overload
 * writes an outer aggregate select for a grand-total row, then asks SelectRootPurItems for the
 * top-level procurement items and adds one aggregate row per item plus that item's detail rows,
 * all joined by UNION. A matching private SelectDetailSql overload appends each detail subquery
 * into the same StringBuilder and applies the filters. On a SQL Server configuration, or when the
 * query fails, the overloads return null.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// Stateless apart from the builder passed between methods; each call composes one SQL string
	/// and runs it through DataAccess.ExecuteDataset.
	/// </summary>
	public class PurchaseExecuteReport2017Dal : DalBase
	{
		/// <summary>
		/// 查询数据
		/// </summary>
		/// <param name="startDate">开始时间</param>
		/// <param name="endDate">截止时间</param>
		/// <param name="PurUnitId">采购代理机构id</param>
		/// <param name="payKind">价款类型</param>
		/// <param name="reportType">报表类型</param>
		/// <param name="type">是否省级报表</param>
		/// <returns></returns>
		public System.Data.DataTable SelectReportData( int Role , DateTime? startDate, DateTime? endDate, string PurUnitId, SysEnum.PayKind payKind, SysEnum.ReportType reportType, int type)
		{
			// The result table comes from one UNION query: a total row numbered 0, then for each
			// root item a summary row numbered 1, 2, … followed by that item's detail rows. result
			// stays null unless execution succeeds.
			System.Data.DataTable result = null;
			System.Data.DataTable dt = new System.Data.DataTable();
			StringBuilder sbSql = new StringBuilder();
			int i = 0;

			// Only the non-SqlServer path has SQL; a SqlServer setting returns null before any
			// query is built, so callers must handle null.
			if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
			{
				return null;
			}
			else
			{
				// The grand-total row sums every detail row with no item filter (SelectDetailSql
				// gets string.Empty). Blank text columns keep the column list in step with the
				// detail rows for the UNION.
				sbSql.Append("select 0 as 采购申请编号, \r\n");
				sbSql.Append("'总计' as 品目,  \r\n");
				sbSql.Append("'' as 计量单位,  \r\n");
				sbSql.Append("'' as pur_item_code,  \r\n");
				// sum over no rows gives Null, so iif(IsNull(...),0,...) turns an empty subquery
				// into 0 rather than a Null cell.
				sbSql.Append("iif(IsNull(sum(TableOne.计划采购数量)),0,sum(TableOne.计划采购数量)) as 计划采购数量,  \r\n");
				sbSql.Append("iif(IsNull(sum(TableOne.实际采购数量)),0,sum(TableOne.实际采购数量)) as 实际采购数量,  \r\n");

				sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_财政性资金)),0,sum(TableOne.计划采购金额_财政性资金)) as 计划采购金额_财政性资金, \r\n");
				sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_其他资金)),0,sum(TableOne.计划采购金额_其他资金)) as 计划采购金额_其他资金, \r\n");
				sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_小计)),0,sum(TableOne.计划采购金额_小计)) as 计划采购金额_小计, \r\n");

				sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_财政性资金)),0,sum(TableOne.实际采购金额_财政性资金)) as 实际采购金额_财政性资金, \r\n");
				sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_其他金额)),0,sum(TableOne.实际采购金额_其他金额)) as 实际采购金额_其他金额, \r\n");
				sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_小计)),0,sum(TableOne.实际采购金额_小计)) as 实际采购金额_小计, \r\n");

				sbSql.Append("'' as 计划采用组织形式, '' as 实际采用组织形式, '' as 计划委托的集中采购机构, '' as 计划采用采购方式, '' as 实际采用采购方式, '' as 协议供货定点采购网上竞价  from( \r\n");
				// SelectDetailSql appends its select into this same builder and returns it, so the
				// subquery lands between "from(" and ") AS TableOne".
				sbSql = SelectDetailSql(Role,sbSql, string.Empty, startDate, endDate, PurUnitId, payKind, reportType, type);
				sbSql.Append(")  AS TableOne \r\n");

				// Root items are read only after the total part is written; if none come back, the
				// query is just the total row followed by the ORDER BY.
				dt = this.SelectRootPurItems();

				if (dt != null && dt.Rows.Count > 0)
				{
					for (int j = 0; j < dt.Rows.Count; j++)
					{
						// i starts at 0 and is incremented before use, so the first root item's
						// summary row is numbered 1, leaving 0 to the grand total.
						i++;
						string purItemName = dt.Rows[j]["PUR_ITEM_NAME"].ToString();
						string purItemCode = dt.Rows[j]["PUR_ITEM_CODE"].ToString();

						// The item name and code come from the database but are still
						// quote-doubled by EscapeSql, so a name like a'b becomes 'a''b' in the SQL
						// text.
						sbSql.Append(" union select "+ i +" as 采购申请编号,'" + EscapeSql(purItemName) + "' as 品目,'' as 计量单位, \r\n");
						sbSql.Append("'" + EscapeSql(purItemCode) + "' as pur_item_code,  \r\n");
						sbSql.Append("iif(IsNull(sum(TableOne.计划采购数量)),0,sum(TableOne.计划采购数量)) as 计划采购数量,  \r\n");
						sbSql.Append("iif(IsNull(sum(TableOne.实际采购数量)),0,sum(TableOne.实际采购数量)) as 实际采购数量,  \r\n");

						sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_财政性资金)),0,sum(TableOne.计划采购金额_财政性资金)) as 计划采购金额_财政性资金, \r\n");
						sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_其他资金)),0,sum(TableOne.计划采购金额_其他资金)) as 计划采购金额_其他资金, \r\n");
						sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_小计)),0,sum(TableOne.计划采购金额_小计)) as 计划采购金额_小计, \r\n");

						sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_财政性资金)),0,sum(TableOne.实际采购金额_财政性资金)) as 实际采购金额_财政性资金, \r\n");
						sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_其他金额)),0,sum(TableOne.实际采购金额_其他金额)) as 实际采购金额_其他金额, \r\n");
						sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_小计)),0,sum(TableOne.实际采购金额_小计)) as 实际采购金额_小计, \r\n");

						sbSql.Append("'' as 计划采用组织形式, '' as 实际采用组织形式, '' as 计划委托的集中采购机构, '' as 计划采用采购方式, '' as 实际采用采购方式, '' as 协议供货定点采购网上竞价  from( \r\n");
						// The code is passed as the prefix filter, so this summary sums only
						// detail rows whose pur_item_code starts with the root code.
						sbSql = SelectDetailSql(Role,sbSql, purItemCode, startDate, endDate, PurUnitId, payKind, reportType, type);
						sbSql.Append(")  AS TableOne union \r\n");
						// The same filtered detail select is appended again, this time as plain
						// rows after "union", so each root item contributes its summary row and
						// then its detail rows. The builder ends on a detail select after the last
						// iteration.
						sbSql = SelectDetailSql(Role,sbSql, purItemCode, startDate, endDate, PurUnitId, payKind, reportType, type);
					}
				}

				// Sorting by pur_item_code groups each root's summary with its details: the total
				// row's empty code comes before any non-empty code, and a root coded A comes
				// before details coded A01 or A02. Rows with the same code are ordered by actual
				// quantity, largest first.
				sbSql.Append("order by pur_item_code,实际采购数量 desc \r\n");

				try
				{
					// Any failure while running the query is logged along with the full SQL text,
					// and null is returned.
					result = DataAccess.ExecuteDataset(sbSql.ToString()).Tables[0];
				}
				catch (Exception ex)
				{
					Log.Error(string.Format("{0}->SelectAllBaseData:{1}\nSQL:{2}",
					   "PurImplementationReportProExpendDal", ex.Message, sbSql.ToString()));
				}
				finally
				{

				}

				return result;
			}
		}

		/// <summary>
		/// 查询数据
		/// </summary>
		/// <param name="startDate">开始时间</param>
		/// <param name="endDate">截止时间</param>
		/// <param name="PurUnitId">采购代理机构id</param>
		/// <param name="payKind">价款类型</param>
		/// <param name="reportType">报表类型</param>
		/// <param name="type">是否省级报表</param>
		/// <returns></returns>
		public System.Data.DataTable SelectReportData(int Role, DateTime? startDate, DateTime? endDate, string PurUnitId, SysEnum.PayKind payKind, SysEnum.ReportType reportType, int type,bool isProject)
		{
			// Same total, root-item and detail layout as the first overload, but with the columns
			// of the isProject detail SQL: contract and plan identifiers, fund nature, five
			// planned and five actual amount categories, and import, small-enterprise and
			// prison-enterprise flags.
			System.Data.DataTable result = null;
			System.Data.DataTable dt = new System.Data.DataTable();
			StringBuilder sbSql = new StringBuilder();
			int i = 0;

			if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
			{
				return null;
			}
			else
			{
				sbSql.Append("select '' as 合同编号, 0 as 采购申请编号,'' as 采购申请名称,'' as PURCHASE_PLAN_ID,'' as ORGSIGN,   \r\n");
				sbSql.Append("'总计' as 品目,  \r\n");
				sbSql.Append("'' as 计量单位,  \r\n");
				sbSql.Append("'' as pur_item_code,  \r\n");
				sbSql.Append("iif(IsNull(sum(TableOne.计划采购数量)),0,sum(TableOne.计划采购数量)) as 计划采购数量,  \r\n");
				sbSql.Append("iif(IsNull(sum(TableOne.实际采购数量)),0,sum(TableOne.实际采购数量)) as 实际采购数量,  \r\n");

				sbSql.Append("'' as 资金性质,  \r\n");

				sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_一般公共预算)),0,sum(TableOne.计划采购金额_一般公共预算)) as 计划采购金额_一般公共预算, \r\n");
				sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_政府性基金预算)),0,sum(TableOne.计划采购金额_政府性基金预算)) as 计划采购金额_政府性基金预算, \r\n");
				sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_其他资金)),0,sum(TableOne.计划采购金额_其他资金)) as 计划采购金额_其他资金, \r\n");
				sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_非财政性资金)),0,sum(TableOne.计划采购金额_非财政性资金)) as 计划采购金额_非财政性资金, \r\n");
				sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_项目概算剩余)),0,sum(TableOne.计划采购金额_项目概算剩余)) as 计划采购金额_项目概算剩余, \r\n");

				sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_一般公共预算)),0,sum(TableOne.实际采购金额_一般公共预算)) as 实际采购金额_一般公共预算, \r\n");
				sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_政府性基金预算)),0,sum(TableOne.实际采购金额_政府性基金预算)) as 实际采购金额_政府性基金预算, \r\n");
				sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_其他资金)),0,sum(TableOne.实际采购金额_其他资金)) as 实际采购金额_其他资金, \r\n");
				sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_非财政性资金)),0,sum(TableOne.实际采购金额_非财政性资金)) as 实际采购金额_非财政性资金, \r\n");
				sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_项目概算剩余)),0,sum(TableOne.实际采购金额_项目概算剩余)) as 实际采购金额_项目概算剩余, \r\n");

				sbSql.Append("'' as 计划采用组织形式, '' as 实际采用组织形式, '' as 计划委托的集中采购机构, '' as 计划采用采购方式, '' as 实际采用采购方式,'' as 实际采用实施方式, '' as 协议供货定点采购网上竞价,'' as 项目编号,'' as 采购单位ID,'' as 采购单位名称,'' as 计划采购时间,'' as  实际采购时间,'' as 计划是否进口, '' as 实际是否进口,'' as 计划面向中小企业, '' as 实际面向中小企业, '' as 计划面向监狱企业, '' as 实际面向监狱企业  from( \r\n");
				sbSql = SelectDetailSql(Role, sbSql, string.Empty, startDate, endDate, PurUnitId, payKind, reportType, type,isProject);
				sbSql.Append(")  AS TableOne \r\n");

				dt = this.SelectRootPurItems();

				if (dt != null && dt.Rows.Count > 0)
				{
					for (int j = 0; j < dt.Rows.Count; j++)
					{
						i++;
						string purItemName = dt.Rows[j]["PUR_ITEM_NAME"].ToString();
						string purItemCode = dt.Rows[j]["PUR_ITEM_CODE"].ToString();

						// The summary row uses i as its number and the escaped root name and code;
						// the other identifying columns stay blank.
						sbSql.Append(" union select '' as 合同编号," + i + " as 采购申请编号,'' as 采购申请名称, '' as PURCHASE_PLAN_ID,'' as ORGSIGN, '" + EscapeSql(purItemName) + "' as 品目,'' as 计量单位, \r\n");
						sbSql.Append("'" + EscapeSql(purItemCode) + "' as pur_item_code,  \r\n");
						sbSql.Append("iif(IsNull(sum(TableOne.计划采购数量)),0,sum(TableOne.计划采购数量)) as 计划采购数量,  \r\n");
						sbSql.Append("iif(IsNull(sum(TableOne.实际采购数量)),0,sum(TableOne.实际采购数量)) as 实际采购数量,  \r\n");

						sbSql.Append("'' as 资金性质,  \r\n ");

						sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_一般公共预算)),0,sum(TableOne.计划采购金额_一般公共预算)) as 计划采购金额_一般公共预算, \r\n");
						sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_政府性基金预算)),0,sum(TableOne.计划采购金额_政府性基金预算)) as 计划采购金额_政府性基金预算, \r\n");
						sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_其他资金)),0,sum(TableOne.计划采购金额_其他资金)) as 计划采购金额_其他资金, \r\n");
						sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_非财政性资金)),0,sum(TableOne.计划采购金额_非财政性资金)) as 计划采购金额_非财政性资金, \r\n");
						sbSql.Append("iif(IsNull(sum(TableOne.计划采购金额_项目概算剩余)),0,sum(TableOne.计划采购金额_项目概算剩余)) as 计划采购金额_项目概算剩余, \r\n");

						sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_一般公共预算)),0,sum(TableOne.实际采购金额_一般公共预算)) as 实际采购金额_一般公共预算, \r\n");
						sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_政府性基金预算)),0,sum(TableOne.实际采购金额_政府性基金预算)) as 实际采购金额_政府性基金预算, \r\n");
						sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_其他资金)),0,sum(TableOne.实际采购金额_其他资金)) as 实际采购金额_其他资金, \r\n");
						sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_非财政性资金)),0,sum(TableOne.实际采购金额_非财政性资金)) as 实际采购金额_非财政性资金, \r\n");
						sbSql.Append("iif(IsNull(sum(TableOne.实际采购金额_项目概算剩余)),0,sum(TableOne.实际采购金额_项目概算剩余)) as 实际采购金额_项目概算剩余, \r\n");

						sbSql.Append("'' as 计划采用组织形式, '' as 实际采用组织形式, '' as 计划委托的集中采购机构, '' as 计划采用采购方式, '' as 实际采用采购方式, '' as 实际采用实施方式,'' as 协议供货定点采购网上竞价,'' as 项目编号,'' as 采购单位ID,'' as 采购单位名称,'' as 计划采购时间,'' as  实际采购时间,'' as 计划是否进口, '' as 实际是否进口,'' as 计划面向中小企业, '' as 实际面向中小企业, '' as 计划面向监狱企业, '' as 实际面向监狱企业    from( \r\n");
						sbSql = SelectDetailSql(Role, sbSql, purItemCode, startDate, endDate, PurUnitId, payKind, reportType, type, isProject);
						sbSql.Append(")  AS TableOne union \r\n");
						// The detail rows for this root item follow its summary row in the union,
						// just as in the first overload.
						sbSql = SelectDetailSql(Role, sbSql, purItemCode, startDate, endDate, PurUnitId, payKind, reportType, type, isProject);
					}
				}

				sbSql.Append("order by pur_item_code,实际采购数量 desc \r\n");

				try
				{
					result = DataAccess.ExecuteDataset(sbSql.ToString()).Tables[0];
				}
				catch (Exception ex)
				{
					Log.Error(string.Format("{0}->SelectAllBaseData:{1}\nSQL:{2}",
					   "PurImplementationReportProExpendDal", ex.Message, sbSql.ToString()));
				}
				finally
				{

				}

				return result;
			}
		}

		/// <summary>
		/// Appends one detail select to sbSql and returns that same builder. The string parameter
		/// type is a pur_item_code prefix, and the int Type selects the where clause. Role and
		/// PurUnitId narrow the rows by unit, and the dates narrow them by signing date.
		/// </summary>
		private static StringBuilder SelectDetailSql(int Role,StringBuilder sbSql, string type, DateTime? startDate, DateTime? endDate, string PurUnitId, SysEnum.PayKind payKind, SysEnum.ReportType reportType, int Type)
		{
			sbSql.Append(" select \r\n");
			sbSql.Append("PURCHASE_PLAN.PURCHASE_PLAN_CODE as 采购申请编号,  \r\n");
			sbSql.Append("PURCHASE_ITEMS.pur_item_name as 品目,\r\n");
			sbSql.Append("PRO_CON_INFO.Measure_Unit as 计量单位,\r\n");
			sbSql.Append("PRO_CON_INFO.pur_item_code,\r\n");

			// Null quantities are shown as 0, so the outer sums and the descending quantity sort
			// see numbers.
			sbSql.Append("iif(IsNull(PURCHASE_PLAN.purchase_amount),0,PURCHASE_PLAN.purchase_amount) as 计划采购数量, \r\n");
			sbSql.Append("iif(IsNull(PRO_CON_INFO.Actual_Purchase_Num),0,PRO_CON_INFO.Actual_Purchase_Num) as 实际采购数量,\r\n");

			// Amount columns are emitted only for the contract report type. Planned amounts are
			// plain grouped values, while actual amounts are summed over the joined rows that
			// share every GROUP BY value.
			if (reportType == SysEnum.ReportType.contract)
			{
				sbSql.Append("  iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) as 计划采购金额_一般公共预算, ");
				sbSql.Append("  iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)  as 计划采购金额_政府性基金预算, ");
				sbSql.Append("  iif(isnull(PRO_CON_INFO.Plan_Account_Money),0,PRO_CON_INFO.Plan_Account_Money)  as 计划采购金额_其他资金,");
				sbSql.Append("  iif(isnull(PRO_CON_INFO.Plan_No_Budget_Money),0,PRO_CON_INFO.Plan_No_Budget_Money)  as 计划采购金额_非财政性资金,  ");
				sbSql.Append("  iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money)  as 计划采购金额_项目概算剩余,  ");

				sbSql.Append("sum(iif(isnull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)) as 实际采购金额_一般公共预算, ");
				sbSql.Append("sum(iif(isnull(PRO_CON_INFO.Fund_Money),0,PRO_CON_INFO.Fund_Money)) as 实际采购金额_政府性基金预算, ");
				sbSql.Append("sum(iif(isnull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)) as 实际采购金额_其他资金, ");
				sbSql.Append(" sum(iif(isnull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)) as 实际采购金额_非财政性资金,  ");
				sbSql.Append(" sum(iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 实际采购金额_项目概算剩余,  ");
			}

			sbSql.Append("BASE_DATA1.DATA_NAME as 计划采用组织形式, \r\n");
			sbSql.Append("BASE_DATA3.DATA_NAME as 实际采用组织形式, \r\n");
			sbSql.Append("SOCIAL_AGENCY.ORG_NAME as 计划委托的集中采购机构, \r\n");

			sbSql.Append("BASE_DATA2.DATA_NAME as 计划采用采购方式, \r\n");
			sbSql.Append("BASE_DATA4.DATA_NAME as 实际采用采购方式, \r\n");
			sbSql.Append("BASE_DATA5.DATA_NAME as 协议供货定点采购网上竞价 \r\n");

			// Access needs each join nested in parentheses, so there are 13 opening brackets for
			// the 13 joins that close with ")"; the last join closes none. Adding a join means
			// adding one "(" here.
			sbSql.Append("from (((((((((((((ContractInfo \r\n");
			sbSql.Append("inner join Item_ProcInfo on ContractInfo.Contract_Code=Item_ProcInfo.Contract_Code) \r\n");
			sbSql.Append("inner join PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE=Item_ProcInfo.EXECUTE_CODE) \r\n");
			sbSql.Append("left join ExecuteSituation on ContractInfo.Contract_Code = ExecuteSituation.Contract_Code) \r\n");
			sbSql.Append("left join PURCHASE_PLAN on PURCHASE_PLAN.purchase_plan_id=ITEM_PROCINFO.PURCHASE_PLAN_ID)   \r\n");
			sbSql.Append("left join BASE_DATA as BASE_DATA1 on PURCHASE_PLAN.org_form=BASE_DATA1.BASE_DATA_ID)   \r\n");
			sbSql.Append("left join BASE_DATA as BASE_DATA2 on PURCHASE_PLAN.pur_met=BASE_DATA2.BASE_DATA_ID) \r\n");
			// The item name is matched on code and version together, so a detail row whose
			// ITEM_VERSION has no matching PURCHASE_ITEMS row gets a Null 品目.
			sbSql.Append("left join PURCHASE_ITEMS on (PRO_CON_INFO.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (PRO_CON_INFO.ITEM_VERSION=PURCHASE_ITEMS.version))   \r\n");
			sbSql.Append("left join BUDGET_PURPLAN on PURCHASE_PLAN.purchase_plan_id=BUDGET_PURPLAN.PURCHASE_PLAN_ID) \r\n");
			sbSql.Append("left join BUDGET_INFO on BUDGET_PURPLAN.budget_code=BUDGET_INFO.budget_code) \r\n");
			sbSql.Append("left join PUR_PRO on BUDGET_INFO.pur_pro_ID=PUR_PRO.PUR_pro_ID)  \r\n");
			sbSql.Append("left join BASE_DATA as BASE_DATA3 on ExecuteSituation.Organ_Form=BASE_DATA3.BASE_DATA_ID) \r\n");
			sbSql.Append("left join BASE_DATA as BASE_DATA4 on ExecuteSituation.Organ_Mode=BASE_DATA4.BASE_DATA_ID) \r\n");
			
			sbSql.Append("left join SOCIAL_AGENCY on SOCIAL_AGENCY.agency_code=PURCHASE_PLAN.agency_code) \r\n");
			sbSql.Append("left join BASE_DATA as BASE_DATA5 on ExecuteSituation.Implementation_Form=BASE_DATA5.BASE_DATA_ID \r\n");

			// Type 1 and 2 pick different EXECUTESITUATION.TYPE codes. With Type 2, the financial
			// pay kind also accepts rows with no BUDGET_INFO pay_kind, which includes contracts
			// whose left-joined budget is missing.
			if (Type == 1)
			{
				if (payKind == SysEnum.PayKind.financial)
				{
					sbSql.Append("where BUDGET_INFO.pay_kind='zclx001'  \r\n");
				}
				else if (payKind == SysEnum.PayKind.non_financial)
				{
					sbSql.Append("where BUDGET_INFO.pay_kind='zclx002'\r\n");
				}
				sbSql.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl001' ");
			}
			else if (Type == 2)
			{
				if (payKind == SysEnum.PayKind.financial)
				{
					sbSql.Append("where (BUDGET_INFO.pay_kind='zclx001' or isnull(BUDGET_INFO.pay_kind))  \r\n");
				}
				else if (payKind == SysEnum.PayKind.non_financial)
				{
					sbSql.Append("where BUDGET_INFO.pay_kind='zclx002'\r\n");
				}
				sbSql.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl002'  ");
			}

			// The execute and capital report types keep only rows with a non-zero, non-null amount
			// in their own column; other report types add no amount filter.
			if (reportType == SysEnum.ReportType.execute)
			{
				sbSql.Append(" and PRO_CON_INFO.General_Budget_Money<>0 and not IsNull(PRO_CON_INFO.General_Budget_Money) \r\n");
			}
			else if (reportType == SysEnum.ReportType.capital)
			{
				sbSql.Append(" and PRO_CON_INFO.FUND_MONEY<>0 and not IsNull(PRO_CON_INFO.FUND_MONEY) \r\n");
			}

			// Role 0 limits rows to contracts signed by PurUnitId. Role 1 accepts a match on
			// either the report unit or the receive unit. Other roles add no unit filter.
			if (Role == 0)
			{
				sbSql.Append(" and ContractInfo.Sign_Unit = '" + EscapeSql(PurUnitId) + "'\r\n");
			}
			else if (Role == 1)
			{
				sbSql.Append(" and (ExecuteSituation.REPORT_UNIT_ID = '" + EscapeSql(PurUnitId) + "'\r\n");
				sbSql.Append(" or EXECUTESITUATION.RECEIVE_UNIT_ID = '" + EscapeSql(PurUnitId) + "')\r\n");
			}

			// A non-empty prefix becomes a LIKE pattern with a trailing %, so "A01" matches A01
			// and A0101; null or empty adds no item filter.
			if (!String.IsNullOrEmpty(type))
			{
				sbSql.Append(" and PRO_CON_INFO.pur_item_code like '" + EscapeSql(type) + "%' \r\n");
			}


			if (startDate.HasValue)
			{
				// The start bound uses the date part, written as the DateTime's default text
				// between # delimiters (the Access date literal form), and includes that whole
				// day.
				sbSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date + "#");
			}

			//查询截至时间
			if (endDate.HasValue)
			{
				// The end bound is exclusive at midnight of endDate's day, so contracts signed on
				// endDate itself are left out.
				sbSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date + "#");
			}

			sbSql.Append(" AND EXECUTESITUATION.state='8' ");
			// Grouping on PRO_CON_INFOID keeps contract line items apart. Every non-aggregated
			// column in the select must also appear in this list for Access to accept the query.
			sbSql.Append("group by PRO_CON_INFO.PRO_CON_INFOID,PURCHASE_PLAN.purchase_plan_code,PURCHASE_PLAN.purchase_amount,PRO_CON_INFO.PLAN_OTHER_MONEY,BASE_DATA2.DATA_NAME, \r\n");
			sbSql.Append("BASE_DATA4.DATA_NAME,BASE_DATA5.DATA_NAME,PURCHASE_ITEMS.pur_item_name,PRO_CON_INFO.Measure_Unit,PRO_CON_INFO.Actual_Purchase_Num, \r\n");
			sbSql.Append("BASE_DATA1.DATA_NAME,BASE_DATA3.DATA_NAME,PUR_PRO.PUR_PRO_CODE,PRO_CON_INFO.Other_Money,SOCIAL_AGENCY.ORG_NAME,PRO_CON_INFO.pur_item_code,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY, PRO_CON_INFO.PLAN_FUND_MONEY, PRO_CON_INFO.PLAN_ACCOUNT_MONEY, PRO_CON_INFO.PLAN_NO_BUDGET_MONEY, PRO_CON_INFO.PLAN_OTHER_MONEY, PRO_CON_INFO.GENERAL_BUDGET_MONEY, PRO_CON_INFO.FUND_MONEY, PRO_CON_INFO.ACCOUNT_MONEY, PRO_CON_INFO.NO_BUDGET_MONEY, PRO_CON_INFO.OTHER_MONEY \r\n");

			return sbSql;
		}

		/// <summary>
		/// Builds the detail select for the isProject overloads. It uses a fixed
		/// EXECUTESITUATION.TYPE, a COMPILE_TYPE chosen by isProject, a different state filter and
		/// extra descriptive columns, and filters by unit only for Role 0.
		/// </summary>
		private static StringBuilder SelectDetailSql(int Role, StringBuilder sbSql, string type, DateTime? startDate, DateTime? endDate, string PurUnitId, SysEnum.PayKind payKind, SysEnum.ReportType reportType, int Type,bool isProject)
		{
			sbSql.Append(" select  ExecuteSituation.BUG_RAL_TREE_CODE as 合同编号, \r\n");
			sbSql.Append("PURCHASE_PLAN.PURCHASE_PLAN_CODE as 采购申请编号, PURCHASE_PLAN.PROJECT_NAME as 采购申请名称,PURCHASE_PLAN.PURCHASE_PLAN_ID,PURCHASE_PLAN.ORGSIGN,  \r\n");
			sbSql.Append("PURCHASE_ITEMS.pur_item_name as 品目,\r\n");
			sbSql.Append("PRO_CON_INFO.Measure_Unit as 计量单位,\r\n");
			sbSql.Append("PRO_CON_INFO.pur_item_code,\r\n");

			sbSql.Append("iif(IsNull(PURCHASE_PLAN.purchase_amount),0,PURCHASE_PLAN.purchase_amount) as 计划采购数量, \r\n");
			sbSql.Append("iif(IsNull(PRO_CON_INFO.Actual_Purchase_Num),0,PRO_CON_INFO.Actual_Purchase_Num) as 实际采购数量,\r\n");

			// Fund type comes from the left-joined BUDGET_INFO, so a contract without a budget
			// link shows Null here.
			sbSql.Append("BUDGET_INFO.FUND_TYPE as 资金性质, \r\n");

			if (reportType == SysEnum.ReportType.contract)
			{
				sbSql.Append("  iif(isnull(PRO_CON_INFO.Plan_General_Budget_Money),0,PRO_CON_INFO.Plan_General_Budget_Money) as 计划采购金额_一般公共预算, ");
				sbSql.Append("  iif(isnull(PRO_CON_INFO.Plan_fund_Money),0,PRO_CON_INFO.Plan_fund_Money)  as 计划采购金额_政府性基金预算, ");
				sbSql.Append("  iif(isnull(PRO_CON_INFO.Plan_Account_Money),0,PRO_CON_INFO.Plan_Account_Money)  as 计划采购金额_其他资金,");
				sbSql.Append("  iif(isnull(PRO_CON_INFO.Plan_No_Budget_Money),0,PRO_CON_INFO.Plan_No_Budget_Money)  as 计划采购金额_非财政性资金,  ");
				sbSql.Append("  iif(isnull(PRO_CON_INFO.Plan_Other_Money),0,PRO_CON_INFO.Plan_Other_Money)  as 计划采购金额_项目概算剩余,  ");

				sbSql.Append("sum(iif(isnull(PRO_CON_INFO.General_Budget_Money),0,PRO_CON_INFO.General_Budget_Money)) as 实际采购金额_一般公共预算, ");
				sbSql.Append("sum(iif(isnull(PRO_CON_INFO.Fund_Money),0,PRO_CON_INFO.Fund_Money)) as 实际采购金额_政府性基金预算, ");
				sbSql.Append("sum(iif(isnull(PRO_CON_INFO.Account_Money),0,PRO_CON_INFO.Account_Money)) as 实际采购金额_其他资金, ");
				sbSql.Append(" sum(iif(isnull(PRO_CON_INFO.No_Budget_Money),0,PRO_CON_INFO.No_Budget_Money)) as 实际采购金额_非财政性资金,  ");
				sbSql.Append(" sum(iif(isnull(PRO_CON_INFO.Other_Money),0,PRO_CON_INFO.Other_Money)) as 实际采购金额_项目概算剩余,  ");
			}

			sbSql.Append("BASE_DATA1.DATA_NAME as 计划采用组织形式, \r\n");
			sbSql.Append("BASE_DATA3.DATA_NAME as 实际采用组织形式, \r\n");
			sbSql.Append("SOCIAL_AGENCY.ORG_NAME as 计划委托的集中采购机构, \r\n");

			sbSql.Append("BASE_DATA2.DATA_NAME as 计划采用采购方式, \r\n");
			sbSql.Append("BASE_DATA4.DATA_NAME as 实际采用采购方式, \r\n");
			sbSql.Append("BASE_DATA6.DATA_NAME as 实际采用实施方式, \r\n");
			sbSql.Append("BASE_DATA5.DATA_NAME as 协议供货定点采购网上竞价, \r\n");
			sbSql.Append("BUDGET_INFO.PUR_PRO_CODE as 项目编号, \r\n");
			sbSql.Append("PURCHASE_PLAN.PUR_UNIT_ID as 采购单位ID, \r\n");
			sbSql.Append("PURCHASE_PLAN.UNIT_NAME as 采购单位名称, \r\n");
			sbSql.Append("PURCHASE_PLAN.COMPILE_TIME as 计划采购时间, \r\n");
			sbSql.Append("ContractInfo.SIGN_DATE as 实际采购时间, \r\n");
			// Each flag column renders 是 only when its code equals the listed value; any other
			// value, including Null, renders 否.
			sbSql.Append("iif(PURCHASE_PLAN.IS_IMPORT='1','是','否') as 计划是否进口, \r\n");
			sbSql.Append("iif(Item_ProcInfo.PLACE_TYPE='cdlx002','是','否') as 实际是否进口, \r\n");
			sbSql.Append("iif(ExecuteSituation.IS_FACED_MID='1','是','否') as 计划面向中小企业, \r\n");
			// This is a text comparison of scale codes: both the supplier and producer scale must
			// sort before 'gysgm004'. A Null on either side leaves the IIf condition false, which
			// gives 否.
			sbSql.Append("iif(PRO_CON_INFO.SUPPLY_SCALE<'gysgm004' and PRO_CON_INFO.PRODUCER_SCALE<'gysgm004','是','否') as 实际面向中小企业, \r\n");
			sbSql.Append("iif(ExecuteSituation.IS_FACED_PRISON='1','是','否') as 计划面向监狱企业, \r\n");
			sbSql.Append("iif(PRO_CON_INFO.SPEC_PROP_CODE='tsxz001','是','否') as 实际面向监狱企业 \r\n");

			// With 14 joins closing in ")", 14 opening brackets are needed.
			sbSql.Append("from ((((((((((((((ContractInfo \r\n");
			sbSql.Append("inner join Item_ProcInfo on ContractInfo.Contract_Code=Item_ProcInfo.Contract_Code) \r\n");
			sbSql.Append("inner join PRO_CON_INFO on PRO_CON_INFO.EXECUTE_CODE=Item_ProcInfo.EXECUTE_CODE) \r\n");
			sbSql.Append("left join ExecuteSituation on ContractInfo.Contract_Code = ExecuteSituation.Contract_Code) \r\n");
			sbSql.Append("left join PURCHASE_PLAN on PURCHASE_PLAN.purchase_plan_id=ITEM_PROCINFO.PURCHASE_PLAN_ID)   \r\n");
			sbSql.Append("left join BASE_DATA as BASE_DATA1 on PURCHASE_PLAN.org_form=BASE_DATA1.BASE_DATA_ID)   \r\n");
			sbSql.Append("left join BASE_DATA as BASE_DATA2 on PURCHASE_PLAN.pur_met=BASE_DATA2.BASE_DATA_ID) \r\n");
			sbSql.Append("left join PURCHASE_ITEMS on (PRO_CON_INFO.pur_item_code=PURCHASE_ITEMS.pur_item_code) and (PRO_CON_INFO.ITEM_VERSION=PURCHASE_ITEMS.version))   \r\n");
			sbSql.Append("left join BUDGET_PURPLAN on PURCHASE_PLAN.purchase_plan_id=BUDGET_PURPLAN.PURCHASE_PLAN_ID) \r\n");
			sbSql.Append("left join BUDGET_INFO on BUDGET_PURPLAN.budget_code=BUDGET_INFO.budget_code) \r\n");
			sbSql.Append("left join PUR_PRO on BUDGET_INFO.pur_pro_ID=PUR_PRO.PUR_pro_ID)  \r\n");
			sbSql.Append("left join BASE_DATA as BASE_DATA3 on ExecuteSituation.Organ_Form=BASE_DATA3.BASE_DATA_ID) \r\n");
			sbSql.Append("left join BASE_DATA as BASE_DATA4 on ExecuteSituation.Organ_Mode=BASE_DATA4.BASE_DATA_ID) \r\n");
			sbSql.Append("left join BASE_DATA as BASE_DATA6 on ExecuteSituation.IMPLEMENTATION_FORM=BASE_DATA6.BASE_DATA_ID) \r\n");
			sbSql.Append("left join SOCIAL_AGENCY on SOCIAL_AGENCY.agency_code=PURCHASE_PLAN.agency_code) \r\n");
			sbSql.Append("left join BASE_DATA as BASE_DATA5 on ExecuteSituation.Implementation_Form=BASE_DATA5.BASE_DATA_ID \r\n");

			// Only the financial and non-financial pay kinds add a pay_kind condition.
			if (payKind == SysEnum.PayKind.financial)
			{
				sbSql.Append("where BUDGET_INFO.pay_kind='zclx001'  \r\n");
			}
			else if (payKind == SysEnum.PayKind.non_financial)
			{
				sbSql.Append("where BUDGET_INFO.pay_kind='zclx002'\r\n");
			}
			sbSql.Append(" AND EXECUTESITUATION.TYPE = 'zxqkfl001' ");

			// isProject selects COMPILE_TYPE '2' and false selects '1', so the two kinds of plan
			// never share a result.
			if (isProject)
			{
				sbSql.Append(" and PURCHASE_PLAN.COMPILE_TYPE='2'  \r\n");
			}
			else {
				sbSql.Append(" and PURCHASE_PLAN.COMPILE_TYPE='1'  \r\n");
			}

			if (reportType == SysEnum.ReportType.execute)
			{
				sbSql.Append(" and PRO_CON_INFO.General_Budget_Money<>0 and not IsNull(PRO_CON_INFO.General_Budget_Money) \r\n");
			}
			else if (reportType == SysEnum.ReportType.capital)
			{
				sbSql.Append(" and PRO_CON_INFO.FUND_MONEY<>0 and not IsNull(PRO_CON_INFO.FUND_MONEY) \r\n");
			}
			// Only Role 0 narrows by unit here; every other role sees all units.
			if (Role == 0)
			{
				sbSql.Append(" and ContractInfo.Sign_Unit = '" + EscapeSql(PurUnitId) + "'\r\n");
			}

			if (!String.IsNullOrEmpty(type))
			{
				sbSql.Append(" and PRO_CON_INFO.pur_item_code like '" + EscapeSql(type) + "%' \r\n");
			}


			if (startDate.HasValue)
			{
				sbSql.Append(" AND CONTRACTINFO.SIGN_DATE >= #" + startDate.Value.Date + "#");
			}

			//查询截至时间
			if (endDate.HasValue)
			{
				sbSql.Append(" AND CONTRACTINFO.SIGN_DATE < #" + endDate.Value.Date + "#");
			}

			// Every execution state except '4' is kept, unlike the first detail select, which
			// keeps only state '8'.
			sbSql.Append(" AND EXECUTESITUATION.state<>'4' ");
			// The list also carries the flag source columns, such as IS_IMPORT and PLACE_TYPE,
			// because the iif expressions above use them without aggregation.
			sbSql.Append("group by ExecuteSituation.BUG_RAL_TREE_CODE,BUDGET_INFO.PUR_PRO_CODE,BUDGET_INFO.FUND_TYPE,PRO_CON_INFO.PRO_CON_INFOID,PURCHASE_PLAN.purchase_plan_code,PURCHASE_PLAN.PROJECT_NAME,PURCHASE_PLAN.PURCHASE_PLAN_ID,PURCHASE_PLAN.ORGSIGN,PURCHASE_PLAN.purchase_amount,PRO_CON_INFO.PLAN_OTHER_MONEY,BASE_DATA2.DATA_NAME, BASE_DATA6.DATA_NAME,\r\n");
			sbSql.Append("BASE_DATA4.DATA_NAME,BASE_DATA5.DATA_NAME,PURCHASE_ITEMS.pur_item_name,PRO_CON_INFO.Measure_Unit,PRO_CON_INFO.Actual_Purchase_Num,PURCHASE_PLAN.IS_IMPORT,Item_ProcInfo.PLACE_TYPE,PURCHASE_PLAN.PUR_UNIT_ID,PURCHASE_PLAN.UNIT_NAME,PURCHASE_PLAN.COMPILE_TIME,ContractInfo.SIGN_DATE, \r\n");
			sbSql.Append("BASE_DATA1.DATA_NAME,BASE_DATA3.DATA_NAME,PUR_PRO.PUR_PRO_CODE,PRO_CON_INFO.Other_Money,SOCIAL_AGENCY.ORG_NAME,PRO_CON_INFO.pur_item_code,PRO_CON_INFO.PLAN_GENERAL_BUDGET_MONEY, PRO_CON_INFO.PLAN_FUND_MONEY, PRO_CON_INFO.PLAN_ACCOUNT_MONEY, PRO_CON_INFO.PLAN_NO_BUDGET_MONEY, PRO_CON_INFO.PLAN_OTHER_MONEY, PRO_CON_INFO.GENERAL_BUDGET_MONEY, PRO_CON_INFO.FUND_MONEY, PRO_CON_INFO.ACCOUNT_MONEY, PRO_CON_INFO.NO_BUDGET_MONEY, PRO_CON_INFO.OTHER_MONEY,ExecuteSituation.IS_FACED_MID,ExecuteSituation.IS_FACED_PRISON,PRO_CON_INFO.SPEC_PROP_CODE,PRO_CON_INFO.SUPPLY_SCALE,PRO_CON_INFO.PRODUCER_SCALE \r\n");

			return sbSql;
		}

		/// <summary>
		/// Returns the rows whose PARENT_CODE is '0' (the top-level procurement items) with code,
		/// version and name. It returns null on SqlServer or when the query fails, and callers then
		/// skip the per-item rows.
		/// </summary>
		private System.Data.DataTable SelectRootPurItems()
		{
			System.Data.DataTable result = null;
			string sqlText = string.Empty;
			string cmdText = string.Empty;

			if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
			{
				return null;
			}
			else
			{
				sqlText = "SELECT PUR_ITEM_CODE,VERSION,PUR_ITEM_NAME from PURCHASE_ITEMS where PARENT_CODE = '0'";
			}

			try
			{
				// The failure is logged with the SQL text, and result stays null.
				result = DataAccess.ExecuteDataset(sqlText).Tables[0];
			}
			catch (Exception ex)
			{
				Log.Error(string.Format("{0}->SelectRootPurItems:{1}\nSQL:{2}",
					"PurImplementationReportProExpendDal", ex.Message, sqlText));
			}
			finally
			{

			}

			return result;
		}

		/// <summary>
		/// Doubles each single quote so a value fits inside a '…' SQL literal: a'b becomes a''b.
		/// Null comes back as null, which C# concatenation turns into an empty string, giving ''.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
