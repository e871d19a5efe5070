/*
 * Reads and writes rows of the REPLY_PURCHASE_PLAN table through the DataAccess object inherited
 * from DalBase, and serves several search screens with joined result tables. The three search
 * methods build SQL text piece by piece and add one named parameter for each filter the caller
 * supplies. Each then opens DataAccess, runs the query and closes it in a finally block. One of
 * them, SelectByCondition, also enriches its table with consignee and policy columns by running
 * extra queries on the same open access object. The remaining methods cover select, insert, update
 * and delete, by condition or by key, built from the ColNames list; rows become
 * ReplyPurchasePlanModel objects through DataRowToModel, which accepts tables that carry only some
 * of the columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Comm;
using System.Text;
using System.Data.OleDb;

namespace ZENROVIA.Financial.Access
{
   /// <summary> 
   /// 类 名: ReplyPurchasePlanDal 
   /// 摘 要: 主表REPLY_PURCHASE_PLAN访问存储类 
   /// </summary> 
   public class ReplyPurchasePlanDal:DalBase
    {
       #region Fields

       /// <summary>
       /// 数据库表名。
       /// </summary>
        private const string TableName = "REPLY_PURCHASE_PLAN";
        /// <summary>
        /// 查询列名
        /// </summary>
        private const string ColNames = "[REPLY_PURPLAN_ID],[PURCHASE_PLAN_ID],[PURCHASE_PLAN_CODE],[AGENCY_CODE],[PUR_UNIT_ID],[COMPILE_PUR_UNIT_ID],[UNIT_NAME],[PUR_ITEM_CODE],[VERSION],[PUR_ITEM_NAME],[PLAN_PURCHASE_TIME],[PURCHASE_AMOUNT],[PURCHASE_TOTAL_AMOUNT],[IS_LOCAL],[IS_IMPORT],[GPMS_YEAR],[ORG_CODE],[SPECIAL_COFIG_EXPLAIN],[IS_TREATY_SUPPLY],[IS_SUMMARIZE],[PUR_PLAN_STATE],[CUR_ACC_UNIT_ID],[MIN_PUR_PLAN_CODE],[COMPILE_TIME],[COMPILE_PERSON],[ORG_FORM],[PUR_FORM],[PUR_MET],[REPORT_TYPE],[PUR_PLAN_TYPE],[APP_RET_MARK],[CHANGE_FORM_MET],[REPORT_TIME],[ORGSIGN],[COMPILE_PERSON_NAME],[AGENCY_NAME],[OSD_OFF_DOC],[PURCHASE_REMARK],[DATA_SOURCES],[TRANSACTOR_ROLE],[ORDER_TYPE],[IS_NEW],[BUG_RAL_TREE_CODE],[PROJECT_NAME],[PURITEM_CONFIG_TYPE],[PUR_PLAN_VERSION],[COMPILE_TYPE],[APPLY_TYPE],[MODIFY_PERSION_ID],[IMPORT_TYPE],[MODIFY_DATE],[REPLY_TIME],[REP_BUDGET_CHANGE_STATE],[IS_OVER_BUDGET],[IMPORT_DATE],[SERIAL_NUMBER],[EDIT_OR_IMPORT]";

       #endregion
       #region 供招标上报、招标文件编制、国采申报使用

       /// <summary>
       /// 供招标上报使用
       /// </summary>
       /// <param name="planCode"></param>
       /// <param name="unitName"></param>
       /// <param name="itemName"></param>
       /// <param name="purMonth"></param>
       /// <param name="purMet"></param>
       /// <param name="orgForm"></param>
       /// <param name="entryDateBegin"></param>
       /// <param name="entryDateEnd"></param>
       /// <param name="currentUnitID"></param>
       /// <returns></returns>
       public DataTable SelectExecutableTable(string planCode, string unitName, string itemName  ,DateTime? purMonth  ,string purMet  ,string orgForm  ,DateTime? entryDateBegin  ,DateTime? entryDateEnd, string currentUnitID)
        {

            // Without a unit ID the method returns null at once rather than an empty table, so
            // callers must handle null; no SQL is built and DataAccess is never opened.
            if (string.IsNullOrEmpty(currentUnitID))
            {
                return null;
            }

            // The statement is built in a fixed order: the select list, the joins, a WHERE on
            // state and unit, then one AND clause for each filter that is present, each paired
            // with a parameter of the same name.
            StringBuilder sbSql = new StringBuilder();

            // Unit ID and unit name are taken from the PURCHASE_UNIT join (PU), not from the
            // copies stored in the plan row, so a plan whose unit has no PURCHASE_UNIT row shows
            // nulls in those two columns.
            sbSql.Append("SELECT RPP.REPLY_PURPLAN_ID, RPP.PURCHASE_PLAN_CODE, PU.PUR_UNIT_ID, PU.UNIT_NAME,");
            sbSql.Append(" RPP.PUR_ITEM_NAME, RPP.PURCHASE_AMOUNT, RPP.PURCHASE_TOTAL_AMOUNT,");
            sbSql.AppendLine(" RPP.PLAN_PURCHASE_TIME, RPP.PUR_MET, RPP.ORG_FORM, RPP.COMPILE_TIME");

            // 联合查询
            sbSql.AppendFormat("FROM ({0} RPP LEFT OUTER JOIN PURCHASE_ITEMS PI", TableName);
            // Plans join items on both item code and version, so a plan only matches the item row
            // of the same version; the left outer join keeps plans with no matching item. The
            // parentheses nest the first join inside the second, the form that Access-style OleDb
            // SQL needs when more than two tables are joined.
            sbSql.AppendLine(" ON RPP.PUR_ITEM_CODE = PI.PUR_ITEM_CODE AND RPP.VERSION = PI.VERSION)");
            // The unit table is left-joined onto the result of the first join; the unit condition
            // in WHERE tests RPP.PUR_UNIT_ID, so a PURCHASE_UNIT row is not required for a plan to
            // be returned.
            sbSql.AppendLine("LEFT OUTER JOIN PURCHASE_UNIT PU ON RPP.PUR_UNIT_ID = PU.PUR_UNIT_ID");

            // 查询条件
            sbSql.AppendFormat("WHERE RPP.PUR_PLAN_STATE='{0:D}' AND RPP.PUR_UNIT_ID = @CurrentUnitID", ProcurePlanStateEnum.执行中);
            // The state filter goes into the text through the {0:D} specifier, which writes the
            // enum member's numeric value inside quotes, so a member whose value is 2 becomes '2'.
            // Only the unit ID travels as a parameter at this point.
            QueryParameterCollection paras = new QueryParameterCollection();
            // CurrentUnitID is always present because of the early return above. Every later
            // parameter is added only together with the clause that refers to it, which keeps the
            // text and the collection in step.
            paras.Add("CurrentUnitID", currentUnitID);
            // Text filters use LIKE with % on both sides, so they match anywhere inside the stored
            // value: a planCode of "12" becomes "%12%" and matches codes such as "A123". A null or
            // empty string skips the filter.
            if (planCode != null && planCode.Length > 0)
            {
                sbSql.Append(" AND RPP.PURCHASE_PLAN_CODE LIKE @PurPlanCode");
                paras.Add("PurPlanCode", string.Format("%{0}%", planCode));
            }
            // The unit name filter tests PU.UNIT_NAME from the left join; when it is set, plans
            // without a unit row drop out, because a NULL name never satisfies LIKE.
            if (unitName != null && unitName.Length > 0)
            {
                sbSql.Append(" AND PU.UNIT_NAME LIKE @UnitName");
                paras.Add("UnitName", string.Format("%{0}%", unitName));
            }
            if (itemName != null && itemName.Length > 0)
            {
                // This filter reads PI.PUR_ITEM_NAME from the joined item table, not the plan's
                // own PUR_ITEM_NAME. When it is set, plans without a matching item row drop out
                // for the same NULL reason as the unit filter.
                sbSql.Append(" AND PI.PUR_ITEM_NAME LIKE @ItemName");
                paras.Add("ItemName", string.Format("%{0}%", itemName));
            }
            // purMonth stands for a whole calendar month, not a single day or instant.
            if (purMonth != null)
            {
                // Only the year and month of purMonth are used: day 1 at midnight is the inclusive
                // start, and the same moment one month later is the exclusive end. Any day in
                // December gives December 1 through January 1 of the following year, since
                // AddMonths rolls the year over.
                DateTime purDateBegin = new DateTime(purMonth.Value.Year, purMonth.Value.Month, 1);
                DateTime purDateEnd = purDateBegin.AddMonths(1);
                sbSql.Append(" AND RPP.PLAN_PURCHASE_TIME >= @PurDateBegin AND RPP.PLAN_PURCHASE_TIME < @PurDateEnd");
                paras.Add("PurDateBegin", purDateBegin);
                paras.Add("PurDateEnd", purDateEnd);
            }
            if (purMet != null && purMet.Length > 0)
            {
                // Purchase method and organisation form are compared with equality, not LIKE, so
                // the caller must pass the exact stored code.
                sbSql.Append(" AND RPP.PUR_MET = @PurMet");
                paras.Add("PurMet", purMet);
            }
            if (orgForm != null && orgForm.Length > 0)
            {
                sbSql.Append(" AND RPP.ORG_FORM = @OrgForm");
                paras.Add("OrgForm", orgForm);
            }
            // The two compile-date bounds are independent: either, both or neither may be given,
            // producing a closed, half-open or unrestricted range.
            if (entryDateBegin != null)
            {
                sbSql.Append(" AND RPP.COMPILE_TIME >= @CompileDateBegin");
                // The start bound is truncated to midnight, so any time part of the input is
                // ignored and the whole first day is included.
                paras.Add("CompileDateBegin", entryDateBegin.Value.Date);
            }
            if (entryDateEnd != null)
            {
                sbSql.Append(" AND RPP.COMPILE_TIME < @CompileDateEnd");
                // The end bound is moved to midnight of the following day and compared with <,
                // which makes the end date inclusive: an end of day D with any time of day admits
                // every COMPILE_TIME on D and nothing on D+1.
                paras.Add("CompileDateEnd", entryDateEnd.Value.AddDays(1).Date);
            }
            //  执行SQL语句
            DataSet ds = null;
            try
            {
                // Open is called inside try so that the finally block's Close runs whether the
                // query succeeds or throws.
                DataAccess.Open();
                ds = DataAccess.ExecuteDataset(sbSql.ToString(), paras);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ReplyPurchasePlanDal", ex.Message, sbSql));
                // After logging with the SQL text, throw; rethrows the same exception, so the
                // caller sees the original error and no result is returned.
                throw;
            }
            finally
            {
                DataAccess.Close();
            }

            // A null DataSet or one without tables is reported as null; a query that matches
            // nothing still yields an empty table that keeps its columns.
            if (ds == null || ds.Tables.Count == 0)
            {
                return null;
            }
            // The columns of the returned table are exactly those of the select list above.
            return ds.Tables[0];

        }

       /// <summary>
       ///供招标文件编制、采购党型使用
       /// </summary>
       /// <param name="purchasePlanCode"></param>
       /// <param name="purchaseUnitName"></param>
       /// <param name="purItemName"></param>
       /// <param name="startPurPlanDate"></param>
       /// <param name="endPurPlanDate"></param>
       /// <param name="purMet"></param>
       /// <param name="orgForm"></param>
       /// <param name="startDate"></param>
       /// <param name="endDate"></param>
       /// <param name="orgCode"></param>
       /// <param name="pProjectName"></param>
       /// <returns></returns>
       public DataTable SelectByCondition(string purchasePlanCode, string purchaseUnitName, string purItemName
           , DateTime? startPurPlanDate, DateTime? endPurPlanDate
           , string purMet, string orgForm, DateTime? startDate, DateTime? endDate, string orgCode, string pProjectName)
       {

           // Finds plans in the executing state that belong to orgCode either as purchasing unit
           // or as compiling unit, applies the optional filters, then adds a CONSIGNEE column and
           // the two policy columns CPTSSX and GYSGM before the connection is closed.
           StringBuilder sbSql = new StringBuilder();

           // REPLY_PURPLAN_ID and PURCHASE_PLAN_ID must stay in this select list:
           // AddConsigneeColumn matches consignees through the first, and
           // AddPolicyAttributeColumns matches its query results through the second.
           sbSql.Append("SELECT RPP.REPLY_PURPLAN_ID,RPP.PURCHASE_PLAN_CODE,RPP.PURCHASE_PLAN_ID, RPP.AGENCY_CODE");
           sbSql.Append(", RPP.PUR_UNIT_ID, RPP.PUR_ITEM_CODE,RPP.VERSION,RPP.PLAN_PURCHASE_TIME");
           sbSql.Append(",  RPP.PURCHASE_AMOUNT,PU.UNIT_NAME, RPP.AGENCY_NAME, RPP.IS_IMPORT");
           sbSql.Append(", RPP.PURCHASE_TOTAL_AMOUNT, RPP.IS_LOCAL, RPP.COMPILE_TIME,RPP.COMPILE_TYPE");
           sbSql.Append(", RPP.ORG_FORM, RPP.PUR_FORM, RPP.PUR_MET, RPP.PUR_ITEM_NAME,RPP.REPORT_TIME");
           sbSql.Append(", RPP.IMPORT_DATE, RPP.APPLY_TYPE");
                   sbSql.Append(", RPP.PROJECT_NAME");
           // APP_FILE_NAME comes from the approval file joins; a plan linked to several approval
           // files through PURPLAN_APP_FILE appears once per file, so the table can hold more rows
           // than there are plans.
           sbSql.Append(", APPROVAL_FILE.APP_FILE_NAME");
           sbSql.AppendLine();

           // 联合查询
           sbSql.AppendFormat("FROM (({0} RPP ", TableName);
           // The two opening parentheses nest the joins pairwise: plan with unit, that result with
           // the plan-to-file link, then with APPROVAL_FILE. All three are left joins, so plans
           // without a unit or a file still appear with nulls in those columns.
           sbSql.Append(" LEFT JOIN PURCHASE_UNIT PU ON RPP.PUR_UNIT_ID=PU.PUR_UNIT_ID)");
           sbSql.Append(" LEFT JOIN PURPLAN_APP_FILE ON RPP.PURCHASE_PLAN_ID=PURPLAN_APP_FILE.PURCHASE_PLAN_ID)");
           sbSql.Append(" LEFT JOIN APPROVAL_FILE ON PURPLAN_APP_FILE.APP_FILE_CODE=APPROVAL_FILE.APP_FILE_CODE");
           sbSql.AppendLine();

           // 查询条件
           StringBuilder sbWhere = new StringBuilder();
           // The WHERE clause gets its own builder because AddPolicyAttributeColumns reuses the
           // finished text, with the same parameters, against a FROM clause of its own. Anything
           // added here may only refer to the RPP and PU aliases, which that FROM clause also
           // defines.
           sbWhere.AppendFormat("WHERE RPP.PUR_PLAN_STATE='{0:D}'", ProcurePlanStateEnum.执行中);
           // The same OrgCode parameter appears twice, once per unit column, so a plan is returned
           // if orgCode is either its purchasing unit or the unit that compiled it.
           sbWhere.AppendLine(" AND (RPP.PUR_UNIT_ID = @OrgCode OR RPP.COMPILE_PUR_UNIT_ID = @OrgCode)");
           QueryParameterCollection paras = new QueryParameterCollection();
           // orgCode is added even when null or empty; unlike SelectExecutableTable there is no
           // early return for a missing unit.
           paras.Add("OrgCode", orgCode);
           if (purchasePlanCode != null && purchasePlanCode.Length > 0)
           {
               sbWhere.Append(" AND RPP.PURCHASE_PLAN_CODE like @PurPlanCode");
               // Wrapping the code in % by concatenation has the same effect as the Format call in
               // SelectExecutableTable: "12" becomes "%12%".
               paras.Add("PurPlanCode", "%" + purchasePlanCode + "%");
           }
           if (purchaseUnitName != null && purchaseUnitName.Length > 0)
           {
               sbWhere.Append(" AND PU.UNIT_NAME like @PurchaseUnitName");
               paras.Add("PurchaseUnitName", "%" + purchaseUnitName + "%");
           }
           if (purItemName != null && purItemName.Length > 0)
           {
               // Here the item name filter reads the plan's own PUR_ITEM_NAME, since this query
               // does not join PURCHASE_ITEMS.
               sbWhere.Append(" AND RPP.PUR_ITEM_NAME like @PurItemName");
               paras.Add("PurItemName", "%" + purItemName + "%");
           }
           if (startPurPlanDate != null)
           {
               // Date bounds are passed as given, without truncation to midnight: the start is
               // inclusive and the end exclusive, so a caller who wants a whole final day must
               // pass the following midnight as the end.
               sbWhere.Append(" AND RPP.PLAN_PURCHASE_TIME >= @StartPurPlanDate");
               paras.Add("StartPurPlanDate", startPurPlanDate);
           }
           if (endPurPlanDate != null)
           {
               sbWhere.Append(" AND RPP.PLAN_PURCHASE_TIME < @EndPurPlanDate");
               paras.Add("EndPurPlanDate", endPurPlanDate);
           }
           if (purMet != null && purMet.Length > 0)
           {
               // As in SelectExecutableTable, method and organisation form need exact codes.
               sbWhere.Append(" AND RPP.PUR_MET = @PurMet");
               paras.Add("PurMet", purMet);
           }
           if (orgForm != null && orgForm.Length > 0)
           {
               sbWhere.Append(" AND RPP.ORG_FORM = @OrgForm");
               paras.Add("OrgForm", orgForm);
           }
           if (startDate != null)
           {
               // Compile-time bounds follow the same rule as the planned-time bounds above: start
               // inclusive, end exclusive, both used unchanged.
               sbWhere.Append(" AND RPP.COMPILE_TIME >= @StartDate");
               paras.Add("StartDate", startDate);
           }
           if (endDate != null)
           {
               sbWhere.Append(" AND RPP.COMPILE_TIME < @EndDate");
               paras.Add("EndDate", endDate);
           }
           if (pProjectName != null && pProjectName.Length > 0)
           {
               // Project name is matched exactly here, while SelectByTreeCondition matches it as a
               // substring with LIKE.
               sbWhere.Append(" AND RPP.PROJECT_NAME = @PROJECT_NAME");
               paras.Add("@PROJECT_NAME", pProjectName);
           }

           // The WHERE text is appended to the statement only after every filter is in place;
           // sbWhere itself is left intact for reuse below.
           sbSql.Append(sbWhere);

           //  执行SQL语句
           DataSet ds = null;
           try
           {
               DataAccess.Open();
               ds = DataAccess.ExecuteDataset(sbSql.ToString(), paras);
               // Both enrichment steps run inside the try, while DataAccess is still open, because
               // they issue further queries through the same DataAccess; the finally block closes
               // it only after they finish.
               AddConsigneeColumn(ds);
               // The policy step receives the WHERE text and the same parameter collection, so its
               // queries cover exactly the plans selected by the main query.
               AddPolicyAttributeColumns(ds, sbWhere.ToString(), paras);
           }
           catch (Exception ex)
           {
               // A failure in the main query or in either enrichment step lands here, is logged
               // with the main SQL text and rethrown.
               Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ReplyPurchasePlanDal", ex.Message,
                                       sbSql));
               throw;
           }
           finally
           {
               // Close runs after the enrichment queries have finished, whether they succeeded or
               // threw.
               DataAccess.Close();
           }

           if (ds == null || ds.Tables.Count == 0)
           {
               return null;
           }
           // The returned table carries CONSIGNEE, CPTSSX and GYSGM in addition to the selected
           // columns.
           return ds.Tables[0];

       }
       /// <summary>
       /// 添加收货人
       /// </summary>
       /// <param name="ds"></param>
       private void AddConsigneeColumn(DataSet ds)
       {
           // The column is added before the empty check, so the table always has CONSIGNEE even
           // with no rows.
           ds.Tables[0].Columns.Add("CONSIGNEE");
           // With no rows the method returns before loading any consignee data.
           if (ds.Tables[0].Rows.Count == 0)
           {
               return;
           }
           // The consignee access object is built on this class's DataAccess, so its query runs
           // through the connection SelectByCondition already opened. SelectAll loads every
           // consignee record once, and matching then happens in memory.
           PurchaseConsigneeDal dal = new PurchaseConsigneeDal(DataAccess);
           List<PurchaseConsigneeModel> models = dal.SelectAll();
           foreach (DataRow row in ds.Tables[0].Rows)
           {
               // Rows are matched on REPLY_PURPLAN_ID against each consignee's PurchasePlanId;
               // CreateModel sets ReplyPurplanId equal to PurchasePlanId, so for rows it creates
               // the two hold the same value.
               string planID = row["REPLY_PURPLAN_ID"].ToString();
               // FindAll scans the whole consignee list for each result row, so the work grows
               // with rows times consignees.
               List<PurchaseConsigneeModel> items = models.FindAll(c => c.PurchasePlanId == planID);
               if (items.Count > 0)
               {
                   // Each consignee becomes five comma-separated fields (contact name, phone,
                   // receiving unit, address, postcode), and entries are separated by a semicolon
                   // and a newline: two consignees give "n1,t1,u1,a1,p1;\nn2,t2,u2,a2,p2".
                   string consignee = string.Empty;
                   foreach (PurchaseConsigneeModel item in items)
                   {
                       if (consignee.Length > 0)
                       {
                           consignee += ";\n";
                       }
                       consignee += string.Format("{0},{1},{2},{3},{4}", item.LinkmanName, item.LinkmanTel, item.AcceptUnitName,
                                           item.AcceptAddress, item.Postcode);
                   }
                   // The cell is written only when at least one consignee matched; other rows keep
                   // a null CONSIGNEE.
                   row["CONSIGNEE"] = consignee;
               }
           }
       }
       /// <summary>
       /// 添加政策
       /// </summary>
       /// <param name="ds"></param>
       /// <param name="sqlWhere"></param>
       /// <param name="para"></param>
       private void AddPolicyAttributeColumns(DataSet ds, string sqlWhere, QueryParameterCollection para)
       {
           // Both policy columns are created before the empty check, so the table has the same
           // shape whether or not rows were found.
           ds.Tables[0].Columns.Add("CPTSSX");
           ds.Tables[0].Columns.Add("GYSGM");
           // An empty result skips both policy queries.
           if (ds.Tables[0].Rows.Count == 0)
           {
               return;
           }
           // This FROM keeps the RPP and PU aliases of the main query so the borrowed WHERE text
           // still resolves, but replaces the approval file joins with the policy requirement
           // table PR and its results PRR.
           StringBuilder sbFrom = new StringBuilder();
           // 联合查询
           sbFrom.AppendFormat("FROM (({0} RPP ", TableName);
           sbFrom.Append(" LEFT JOIN PURCHASE_UNIT PU ON RPP.PUR_UNIT_ID=PU.PUR_UNIT_ID)");
           // PR is joined on PURCHASE_PLAN_ID and PRR on PUR_PLAN_POLICY_REQ_CODE; both are left
           // joins, but the filter on PR.POLICY_ATTRIBUTE_ID appended later drops plans that have
           // no requirement row of that attribute.
           sbFrom.Append(" LEFT JOIN PUR_PLAN_POLICY_REQ PR ON RPP.PURCHASE_PLAN_ID=PR.PURCHASE_PLAN_ID)");
           sbFrom.Append(" LEFT JOIN POLICY_REQ_RESULT PRR ON PR.PUR_PLAN_POLICY_REQ_CODE=PRR.PUR_PLAN_POLICY_REQ_CODE");
           // 采购品所属
           Dictionary<string, string> itemBelongTo = new Dictionary<string, string>();
           // 供应商规模
           Dictionary<string, int> suppScale = new Dictionary<string, int>();

           // itemBelongTo maps a plan ID to a comma-joined list of labels, and suppScale maps a
           // plan ID to a count of supplier-scale results. This first query returns one row per
           // requirement result, not per plan, which is why labels are accumulated below.
           StringBuilder sbItem = new StringBuilder();
           sbItem.Append("SELECT RPP.PURCHASE_PLAN_ID, PRR.ATTR_ITME_CODE");
           sbItem.AppendLine();
           sbItem.Append(sbFrom);
           sbItem.AppendLine();
           sbItem.Append(sqlWhere);
           // The extra condition follows the borrowed WHERE text, narrowing the same plan set to
           // requirements whose attribute ID is 'cptssx'; the same parameter collection supplies
           // every name that text uses.
           sbItem.Append(" AND PR.POLICY_ATTRIBUTE_ID='cptssx'");
           // This query has no try of its own; a failure propagates to SelectByCondition, which
           // logs and rethrows it.
           DataSet dsItem = DataAccess.ExecuteDataset(sbItem.ToString(), para);
           // When this query finds nothing the dictionary stays empty and no row receives a CPTSSX
           // value.
           if (dsItem.Tables[0].Rows.Count > 0)
           {
               foreach (DataRow itemRow in dsItem.Tables[0].Rows)
               {
                   string planID = itemRow["PURCHASE_PLAN_ID"].ToString();
                   string itemName = null;
                   // The attribute item codes "hb", "jn" and "js" map to three Chinese labels; any
                   // other code leaves itemName null.
                   switch (itemRow["ATTR_ITME_CODE"].ConvertToString())
                   {
                       case "hb":
                           itemName = "环保";
                           break;
                       case "jn":
                           itemName = "节能";
                           break;
                       case "js":
                           itemName = "节水";
                           break;
                   }
                   // A plan with several results collects labels in query order: rows "hb" then
                   // "jn" for the same plan give "环保,节能".
                   if (itemBelongTo.ContainsKey(planID))
                   {
                       itemBelongTo[planID] = itemBelongTo[planID] + "," + itemName;
                   }
                   else
                   {
                       // The first result for a plan stores its label alone, without a leading
                       // comma.
                       itemBelongTo.Add(planID, itemName);
                   }
               }
           }

           StringBuilder sbSupp = new StringBuilder();
           // The second query counts results per plan for the 'gysgm' attribute. COUNT ignores
           // nulls, so a plan with a requirement row but no matching PRR row gets 0, while a plan
           // with any result gets at least 1.
           sbSupp.Append("SELECT PR.PURCHASE_PLAN_ID, COUNT(PRR.PUR_PLAN_POLICY_REQ_CODE) AS REP_COUNT");
           sbSupp.AppendLine();
           sbSupp.Append(sbFrom);
           sbSupp.AppendLine();
           sbSupp.Append(sqlWhere);
           sbSupp.Append(" AND PR.POLICY_ATTRIBUTE_ID='gysgm'");
           sbSupp.AppendLine();
           // GROUP BY makes each PURCHASE_PLAN_ID appear once, which the Dictionary.Add below
           // relies on, since Add throws for a key that is already present.
           sbSupp.Append("GROUP BY PR.PURCHASE_PLAN_ID");
           // The parameter collection is reused unchanged for this third query; only the borrowed
           // WHERE text refers to parameters.
           DataSet dsSupp = DataAccess.ExecuteDataset(sbSupp.ToString(), para);
           if (dsSupp.Tables[0].Rows.Count > 0)
           {
               foreach (DataRow suppRow in dsSupp.Tables[0].Rows)
               {
                   string planID = suppRow["PURCHASE_PLAN_ID"].ToString();
                   // The count is read through ConvertToDouble and cast to int, which drops any
                   // fractional part.
                   int repCount = (int)suppRow["REP_COUNT"].ConvertToDouble();
                   suppScale.Add(planID, repCount);
               }
           }
           // Every result row gets its labels and flag by plan ID, so rows sharing a plan ID, such
           // as one row per approval file, receive identical values.
           foreach (DataRow row in ds.Tables[0].Rows)
           {
               // Matching uses PURCHASE_PLAN_ID from the main select list, the same column PR is
               // joined on.
               string planID = row["PURCHASE_PLAN_ID"].ToString();
               if (itemBelongTo.ContainsKey(planID))
               {
                   row["CPTSSX"] = itemBelongTo[planID];
               }
               if (suppScale.ContainsKey(planID))
               {
                   // GYSGM becomes "1" when the count is above zero and "0" when it is zero, and
                   // stays null for plans the second query did not return, so null and "0" are
                   // distinct outcomes.
                   row["GYSGM"] = suppScale[planID] > 0 ? "1" : "0";
               }
           }
       }

       /// <summary>
       ///供招标文件编制、国采申报使用-省市县树
       /// </summary>
       /// <param name="purchasePlanCode"></param>
       /// <param name="purchaseUnitName"></param>
       /// <param name="purItemName"></param>
       /// <param name="startPurPlanDate"></param>
       /// <param name="endPurPlanDate"></param>
       /// <param name="purMet"></param>
       /// <param name="orgForm"></param>
       /// <param name="startDate"></param>
       /// <param name="endDate"></param>
       /// <param name="bugRalTreeCode"></param>
       /// <param name="pProjectName"></param>
       /// <returns></returns>
       public DataTable SelectByTreeCondition(string purchasePlanCode, string purchaseUnitName, string purItemName
           , DateTime? startPurPlanDate, DateTime? endPurPlanDate
           , string purMet, string orgForm, DateTime? startDate, DateTime? endDate, string bugRalTreeCode, string pProjectName)
       {

           // Same search shape as SelectByCondition, but limited by a budget unit tree code prefix
           // instead of one unit, and without the consignee and policy columns.
           StringBuilder sbSql = new StringBuilder();

           sbSql.Append("SELECT RPP.REPLY_PURPLAN_ID,RPP.PURCHASE_PLAN_CODE,RPP.PURCHASE_PLAN_ID, RPP.AGENCY_CODE");
           sbSql.Append(", RPP.PUR_UNIT_ID, RPP.PUR_ITEM_CODE,RPP.VERSION,RPP.PLAN_PURCHASE_TIME");
           // PURCHASE_UNIT is referenced by its full name, with no PU alias; any filter added to
           // this method must use PURCHASE_UNIT as well.
           sbSql.Append(",  RPP.PURCHASE_AMOUNT,PURCHASE_UNIT.UNIT_NAME, RPP.AGENCY_NAME");
           sbSql.Append(", RPP.PURCHASE_TOTAL_AMOUNT, RPP.IS_LOCAL, RPP.COMPILE_TIME,RPP.COMPILE_TYPE");
           sbSql.Append(", RPP.ORG_FORM, RPP.PUR_FORM, RPP.PUR_MET, RPP.PUR_ITEM_NAME,RPP.report_time");
           sbSql.Append(", RPP.IMPORT_DATE,RPP.APPLY_TYPE ");
           sbSql.Append(", RPP.PROJECT_NAME ");
           sbSql.Append(", APPROVAL_FILE.APP_FILE_NAME");
           sbSql.AppendLine();

           // 联合查询
           sbSql.AppendFormat("FROM (({0} RPP ", "PURCHASE_PLAN");
           // The FROM starts with PURCHASE_PLAN, not REPLY_PURCHASE_PLAN, under the RPP alias, so
           // this method searches that table while selecting the same column names as the other
           // searches.
           sbSql.Append(" LEFT JOIN PURCHASE_UNIT ON RPP.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID)");
           sbSql.Append(" LEFT JOIN PURPLAN_APP_FILE ON RPP.PURCHASE_PLAN_ID=PURPLAN_APP_FILE.PURCHASE_PLAN_ID)");
           // Approval files are joined as in SelectByCondition, so the same one-row-per-file
           // repetition can occur.
           sbSql.Append(" LEFT JOIN APPROVAL_FILE ON PURPLAN_APP_FILE.APP_FILE_CODE=APPROVAL_FILE.APP_FILE_CODE");
           sbSql.AppendLine();

           // 查询条件
           sbSql.AppendFormat("WHERE RPP.PUR_PLAN_STATE='{0:D}' AND PURCHASE_UNIT.BUG_RAL_TREE_CODE like @BUG_RAL_TREE_CODE",
                              ProcurePlanStateEnum.执行中);
           // The tree code filter is a prefix match: "01" becomes "01%" and matches "01", "0102",
           // "010203" and so on, covering a unit and every unit below it. A null tree code becomes
           // "%". Because it tests a left-joined column in WHERE, plans with no unit row are
           // excluded.
           QueryParameterCollection paras = new QueryParameterCollection();
           paras.Add("BUG_RAL_TREE_CODE", bugRalTreeCode + "%");
           // Apart from naming PURCHASE_UNIT in full, the optional filters mirror those of
           // SelectByCondition, including date bounds passed unchanged.
           if (purchasePlanCode != null && purchasePlanCode.Length > 0)
           {
               sbSql.Append(" AND RPP.PURCHASE_PLAN_CODE like @PurPlanCode");
               paras.Add("PurPlanCode", "%" + purchasePlanCode + "%");
           }
           if (purchaseUnitName != null && purchaseUnitName.Length > 0)
           {
               sbSql.Append(" AND PURCHASE_UNIT.UNIT_NAME like @PurchaseUnitName");
               paras.Add("PurchaseUnitName", "%" + purchaseUnitName + "%");
           }
           if (purItemName != null && purItemName.Length > 0)
           {
               sbSql.Append(" AND RPP.PUR_ITEM_NAME like @PurItemName");
               paras.Add("PurItemName", "%" + purItemName + "%");
           }
           if (startPurPlanDate != null)
           {
               sbSql.Append(" AND RPP.PLAN_PURCHASE_TIME >= @StartPurPlanDate");
               paras.Add("StartPurPlanDate", startPurPlanDate);
           }
           if (endPurPlanDate != null)
           {
               sbSql.Append(" AND RPP.PLAN_PURCHASE_TIME < @EndPurPlanDate");
               paras.Add("EndPurPlanDate", endPurPlanDate);
           }
           if (purMet != null && purMet.Length > 0)
           {
               sbSql.Append(" AND RPP.PUR_MET = @PurMet");
               paras.Add("PurMet", purMet);
           }
           if (orgForm != null && orgForm.Length > 0)
           {
               sbSql.Append(" AND RPP.ORG_FORM = @OrgForm");
               paras.Add("OrgForm", orgForm);
           }
           if (startDate != null)
           {
               sbSql.Append(" AND RPP.COMPILE_TIME >= @StartDate");
               paras.Add("StartDate", startDate);
           }
           if (endDate != null)
           {
               sbSql.Append(" AND RPP.COMPILE_TIME < @EndDate");
               paras.Add("EndDate", endDate);
           }
           if (pProjectName != null && pProjectName.Length > 0)
           {
               // Project name here is a substring match with % on both sides, unlike the exact
               // match in SelectByCondition.
               sbSql.Append(" AND RPP.PROJECT_NAME like @PROJECT_NAME");
               paras.Add("@PROJECT_NAME", "%" + pProjectName + "%");
           }
           //  执行SQL语句
           DataSet ds = null;
           try
           {
               DataAccess.Open();
               // Open and Close bracket the single query exactly as in SelectExecutableTable; no
               // enrichment follows.
               ds = DataAccess.ExecuteDataset(sbSql.ToString(), paras);
           }
           catch (Exception ex)
           {
               Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ReplyPurchasePlanDal", ex.Message, sbSql));
               throw;
           }
           finally
           {
               DataAccess.Close();
           }

           // As in the other searches, null stands for a missing result set, not for zero matches.
           if (ds == null || ds.Tables.Count == 0)
           {
               return null;
           }
           return ds.Tables[0];
       }

       /// <summary>
       /// 根据合同执行单编号（ORDER_EXE_SIT.EXE_SIT_ORDERS_ID）查询末次上报的采购品篮子项记录
       /// </summary>
       /// <param name="orderID"></param>
       /// <returns></returns>
       public List<ReplyPurchasePlanModel> SelectByExecuteOrderID(string orderID)
       {
           // Walks from plan rows to an execution order: plan to ITEM_PROCINFO by
           // PURCHASE_PLAN_ID, to ExecuteSituation by contract code, to ORDER_EXE_SIT by execution
           // situation ID.
           var sql = new StringBuilder();
           sql.Append("SELECT t.* ");
           sql.AppendFormat("FROM (({0} t INNER JOIN ITEM_PROCINFO ipi ON t.PURCHASE_PLAN_ID = ipi.PURCHASE_PLAN_ID)",
                            TableName);
           // All joins are inner, so only plans with a complete chain are returned; a plan reached
           // through several contracts or order rows can appear more than once in the list.
           sql.Append(" INNER JOIN ExecuteSituation es ON ipi.CONTRACT_CODE = es.CONTRACT_CODE)");
           sql.AppendLine(" INNER JOIN ORDER_EXE_SIT oes on es.EXECUTESITUATION_ID = oes.EXECUTESITUATION_ID");
           // Only rows with IMPORT_TYPE '2' qualify; CreateModel sets '1', so rows created through
           // it appear here only after their import type changes. The order state is written into
           // the text as the enum's integer value in quotes.
           sql.AppendFormat("WHERE t.IMPORT_TYPE = '2' AND oes.EXE_SIT_ORDERS_ID=@OrderID AND oes.STATE='{0}'", (int)OrderExeSitStateEnum.履行完成);
           QueryParameterCollection paras = new QueryParameterCollection();
           // A null orderID is replaced with an empty string so the parameter always carries a
           // value.
           paras.Add("OrderID", orderID ?? string.Empty);

           List<ReplyPurchasePlanModel> models = new List<ReplyPurchasePlanModel>();
           // Unlike the search methods, this one calls neither Open nor Close; it uses DataAccess
           // in whatever state the caller left it.
           DataSet ds = DataAccess.ExecuteDataset(sql.ToString(), paras);
           if (ds != null && ds.Tables.Count > 0)
           {
               DataTable table = ds.Tables[0];
               foreach (DataRow row in table.Rows)
               {                   
                   // Rows come from t.*, so DataRowToModel finds every plan column; the joined
                   // tables contribute none.
                   models.Add(DataRowToModel(row));
               }
           }
           // Returns an empty list, never null, when nothing matches.
           return models;
       }

       /// <summary>
       /// 根据采购合同编号集合查询采购书篮子项记录
       /// </summary>
       /// <param name="codes">采购合同编号集合</param>
       /// <returns></returns>
       public List<ReplyPurchasePlanModel> SelectByContractCodes(List<string> codes)
       {
           // codes must be non-null and hold at least one entry, since the OR chain built here is
           // the only text after the final AND. For three codes it reads "ipi.CONTRACT_CODE=@CODE0
           // OR ipi.CONTRACT_CODE=@CODE1 OR ipi.CONTRACT_CODE=@CODE2".
           QueryParameterCollection paras = new QueryParameterCollection();
           StringBuilder sb = new StringBuilder();
           for (int i = 0; i < codes.Count; i++)
           {
               if (i > 0)
               {
                   sb.Append(" OR ");
               }
               // The loop index makes each parameter name unique, and the same name goes into both
               // the text and the collection.
               string ai = string.Format("@CODE{0}",i);
               sb.AppendFormat("ipi.CONTRACT_CODE={0}", ai);
               paras.Add(ai,codes[i]);                              
           }

           StringBuilder sb1 = new StringBuilder();

           sb1.AppendLine("SELECT t.* ");
           // This join uses PURCHASE_PLAN_CODE, whereas SelectByExecuteOrderID joins ITEM_PROCINFO
           // on PURCHASE_PLAN_ID.
           sb1.AppendFormat("FROM {0} t INNER JOIN ITEM_PROCINFO ipi ON t.PURCHASE_PLAN_CODE = ipi.PURCHASE_PLAN_CODE ", TableName);
           sb1.AppendLine();
           sb1.AppendFormat("WHERE t.IMPORT_TYPE = '2' AND {0}",sb.ToString());

           List<ReplyPurchasePlanModel> models = new List<ReplyPurchasePlanModel>();
           // As in SelectByExecuteOrderID, DataAccess is used here without Open or Close.
           DataSet ds = DataAccess.ExecuteDataset(sb1.ToString(),paras);
           if (ds != null && ds.Tables.Count > 0)
           {
               DataTable table = ds.Tables[0];
               foreach (DataRow row in table.Rows)
               {
                   ReplyPurchasePlanModel model = DataRowToModel(row);
                   models.Add(model);
               }
           }
           // An empty list comes back when no row matches.
           return models;
       }

       #endregion


       /// <summary>
       /// 根据采购计划编号查询采购计划篮子表数据
       /// </summary>
       /// <param name="purPlanCode"></param>
       /// <returns></returns>
       public ReplyPurchasePlanModel SelectByPurPlanCode(string purPlanCode)
        {
            // Looks up a plan by code among rows in the executing state and maps the first match;
            // if several executing rows share the code, which one comes first depends on the
            // database's row order.
            QueryParameterCollection paras = new QueryParameterCollection();
            QueryParameter para = new QueryParameter("PURCHASE_PLAN_CODE", purPlanCode);
            paras.Add(para);

            // SelectByCondation rejects an empty collection, which cannot happen here because the
            // code parameter is always added, even when purPlanCode is null. The state is
            // formatted into the condition as an integer, as in the searches.
            DataTable table = SelectByCondation(string.Format("PURCHASE_PLAN_CODE=@PURCHASE_PLAN_CODE AND PUR_PLAN_STATE='{0:D}'", ProcurePlanStateEnum.执行中), paras);
            if (table != null && table.Rows.Count > 0)
            {
                return DataRowToModel(table.Rows[0]);
            }

            // null means no executing row carries that code.
            return null;
        }

       /// <summary>
       /// 根据采购计划ID查询采购计划
       /// </summary>
       /// <param name="purPlanID"></param>
       /// <returns></returns>
       public ReplyPurchasePlanModel SelectByPurPlanID(string purPlanID)
       {
           QueryParameterCollection paras = new QueryParameterCollection();
           // Unlike lookup by code, this has no state filter, so a plan ID matches rows in any
           // state; the first row wins and null means no row.
           QueryParameter para = new QueryParameter("PURCHASE_PLAN_ID", purPlanID);
           paras.Add(para);

           DataTable table = SelectByCondation("PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID", paras);
           if (table != null && table.Rows.Count > 0)
           {
               return DataRowToModel(table.Rows[0]);
           }

           return null;
       }

       /// <summary>
       /// 根据采购计划常见篮子数据
       /// </summary>
       /// <param name="purPlan"></param>
       /// <returns></returns>
       public ReplyPurchasePlanModel CreateModel(PurchasePlanModel purPlan)
       {
           // A null plan raises ArgumentNullException before anything is built.
           if (purPlan == null)
           {
               throw new ArgumentNullException();
           }
           ReplyPurchasePlanModel model = new ReplyPurchasePlanModel();

           // The reply row's key is set to the plan's ID, which is what lets AddConsigneeColumn
           // compare REPLY_PURPLAN_ID with a consignee's plan ID.
           model.ReplyPurplanId = purPlan.PurchasePlanId;
           model.PurchasePlanId = purPlan.PurchasePlanId;                          //采购计划ID
           model.PurchasePlanCode = purPlan.PurchasePlanCode;                      //采购编制编号
           model.AgencyCode = purPlan.AgencyCode;                                  //代理机构编号
           model.AgencyName = purPlan.AgencyName;                                  //代理机构名称
           model.ApplyType = purPlan.ApplyType;                                    //申报批次
           model.AppRetMark = purPlan.AppRetMark;                                  //审批退回说明
           model.BugRalTreeCode = purPlan.BugRalTreeCode;                          //隶属预算单位编码树
           model.ChangeFormMet = purPlan.ChangeFormMet;                            //采购改变形式的方式
           model.CompilePerson = purPlan.CompilePerson;                            //编制人
           model.CompilePersonName = purPlan.CompilePersonName;                    //编制人姓名
           model.CompileTime = purPlan.CompileTime;                                //编制的时间
           model.CompileType = purPlan.CompileType;                                //编制方式
           model.CompilePurUnitId = purPlan.CompilePurUnitId;                      //编制计划的采购单位id
           model.CurAccUnitId = purPlan.CurAccUnitId;                              //当前核算单位编码
           model.DataSources = purPlan.DataSources;                                //数据来源
           model.GpmsYear = purPlan.GpmsYear;                                      //项目建议书年度
           // Import type is always "1" for models made here, whatever the source plan holds;
           // SelectByExecuteOrderID and SelectByContractCodes filter on '2'.
           model.ImportType = "1";                                                 //导入类型
           model.IsImport = purPlan.IsImport;                                      //进出口标识
           model.IsLocal = purPlan.IsLocal;                                        //本地标识
           model.IsNew = purPlan.IsNew;                                            //新旧标志
           model.IsOverBudget = purPlan.IsOverBudget;                              //是否超预算申报
           model.IsSummarize = purPlan.IsSummarize;                                //是否已汇总
           model.IsTreatySupply = purPlan.IsTreatySupply;                          //是否是条约供应商供应
           model.MinPurPlanCode = purPlan.MinPurPlanCode;                          //子计划(明细计划)编制编号
           model.ModifyDate = purPlan.ModifyDate;                                  //修改时间
           // The source property ModifyPersonId feeds the model property ModifyPersionId, which
           // Insert binds to the MODIFY_PERSION_ID column.
           model.ModifyPersionId = purPlan.ModifyPersonId;                         //修改人id
           model.OrderType = purPlan.OrderType;                                    //增补标识
           model.OrgCode = purPlan.OrgCode;                                        //预算单位编制
           model.OrgForm = purPlan.OrgForm;                                        //政府采购组织形式代码
           model.Orgsign = purPlan.Orgsign;                                        //经费类型
           model.OsdOffDoc = purPlan.OsdOffDoc;                                    //委托的相关文件
           model.PlanPurchaseTime = purPlan.PlanPurchaseTime;                      //计划采购时间
           model.PurchaseAmount = purPlan.PurchaseAmount;                          //采购数量
           model.PurchaseTotalAmount = purPlan.PurchaseTotalAmount;                //采购总价
           model.PurchaseRemark = purPlan.PurchaseRemark;                          //采购需求描述
           model.PurForm = purPlan.PurForm;                                        //申报采购组织形式
           model.PurMet = purPlan.PurMet;                                          //采购方式
           model.ProjectName = purPlan.ProjectName;                                //项目名称
           model.PurPlanState = purPlan.PurPlanState;                              //采购单采购审批状态
           model.PurPlanType = purPlan.PurPlanType;                                //采购类型
           model.PurPlanVersion = purPlan.PurPlanVersion;                          //采购版次号
           model.PurUnitId = purPlan.PurUnitId;                                    //采购单位id
           model.UnitName = purPlan.UnitName;                                      //采购单位名称
           model.PurItemCode = purPlan.PurItemCode;                                //采购品目编码
           model.PurItemName = purPlan.PurItemName;                                //采购品目名称
           model.Version = purPlan.Version;                                        //品目版本号
           model.PuritemConfigType = purPlan.PuritemConfigType;                    //品目配置标记
           model.ReplyTime = purPlan.ReplyTime;                                    //批复时间
           model.ReportTime = purPlan.ReportTime;                                  //申报的时间
           model.ReportType = purPlan.ReportType;                                  //申报状态
           model.RepBudgetChangeState = purPlan.RepBudgetChangeState;              //预算执行状态
           model.SpecialCofigExplain = purPlan.SpecialCofigExplain;                //特殊指标说明
           model.TransactorRole = purPlan.TransactorRole;                          //经办人
           model.ImportDate = purPlan.ImportDate;                                  //商品录入时间
           model.SerialNumber = purPlan.SerialNumber;                              //序号
           // EditOrImport is the one field Insert writes that this copy leaves unset, so it keeps
           // the model's default.
           return model;
       }

       /// <summary>
       /// 根据条件更新
       /// </summary>
       /// <param name="pSet"></param>
       /// <param name="pCondation"></param>
       /// <returns></returns>
       /// 修改商品数量时需要同步修改采购篮子
       public int UpdateByCondation(string pSet, string pCondation, QueryParameterCollection pCollection)
       {
           // Without a condition or without at least one parameter the method throws before any
           // SQL runs, so an update with no WHERE text or no bound values never reaches the
           // database.
           if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
           {
               throw new Exception("ReplyPurchasePlanDal->UpdateByCondation[0]->查询条件不能为空。");
           }
           string sqlText = string.Empty;
           int result = 0;
           try
           {
               // pSet and pCondation are placed into the statement as given: pSet
               // "[PURCHASE_AMOUNT]=@Amt" and pCondation "[PURCHASE_PLAN_ID]=@Id" produce "update
               // REPLY_PURCHASE_PLAN set [PURCHASE_AMOUNT]=@Amt where [PURCHASE_PLAN_ID]=@Id", and
               // every name they use must be supplied in pCollection.
               sqlText = string.Format("update {0} set {1} where {2}", TableName, pSet, pCondation);
               // Whatever count ExecuteNonQuery reports is passed back to the caller; Insert and
               // Update treat a value above zero as success.
               result = DataAccess.ExecuteNonQuery(sqlText, pCollection);
               
           }
           catch (Exception ex)
           {
               // On failure the exception is logged with the statement text and rethrown.
               Log.Error(string.Format("{0}->UpdateByCondation:{1}\nSQL:{2}", "ReplyPurchasePlanDal", ex.Message, sqlText));
               throw ex;
           }
           return result;
       }

       #region Constructor

       /// <summary>
       /// 默认构造器
       /// </summary>
        public ReplyPurchasePlanDal() {}

       /// <summary>
       /// 指定访问器构造器。
       /// </summary>
       /// <param name="pDataaccess">数据访问器。</param>
        public ReplyPurchasePlanDal(IDataAccess pDataaccess): base(pDataaccess){}

       #endregion

       #region Method of Select

       #region 查询列表

       /// <summary>
       /// 查询所有列表数据。
       /// </summary>
       /// <returns>数据实体列表。</returns>
        public List<ReplyPurchasePlanModel> SelectAll()
        {
            // Loads the whole table with the ColNames projection and no filter. A failure is
            // logged and rethrown, so the mapping below only runs after a successful read.
            string sqlText = string.Empty;
            DataTable table = null;
            try
            {
                // Both branches of the database-type check build the same select.
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
                {
                    sqlText = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sqlText = string.Format("select {0} from {1}", ColNames, TableName); 
                }
                // Only the first table of the result set is used.
                table = DataAccess.ExecuteDataset(sqlText).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:\nSQL:{1}", "ReplyPurchasePlanDal", ex.Message, sqlText));
                throw ex;
            }

            // The list is sized to the row count up front; an empty table yields an empty list,
            // never null.
            List<ReplyPurchasePlanModel> models = new List<ReplyPurchasePlanModel>(table.Rows.Count);
            foreach (DataRow row in table.Rows)
            {
                models.Add(DataRowToModel(row)); 
            }
            return models;
        }

       /// <summary>
       /// 依条件查询列表数据。
       /// </summary>
       /// <returns>数据实体列表。</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Throws before any SQL runs when the condition or the parameter list is empty, so a
            // condition with only literal values is rejected too; every caller in this class
            // passes at least one parameter with its condition.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ReplyPurchasePlanDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sqlText = string.Empty;
            DataTable table = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
                {
                    // pCondation follows where exactly as given, and any name it uses must be in
                    // pCollection. The result holds all ColNames columns, so DataRowToModel can
                    // fill every field from it.
                    sqlText = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);;
                }
                else
                {
                    sqlText = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation); 
                }
                // The first table is returned as is, possibly with no rows; callers check
                // Rows.Count.
                table = DataAccess.ExecuteDataset(sqlText, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ReplyPurchasePlanDal", ex.Message, sqlText));
                throw ex;
            }
            return table;
        }

       #endregion

       #region 查询单个实体

       /// <summary>
       /// 根据主键查询实体数据。
       /// </summary>
       /// <param name="pReplyPurplanId">对象real_name(Name:rEPLY_PURPLAN_ID,DbType:STRING,IsNullable:False)。</param>
       /// <returns>数据实体。</returns>
       public ReplyPurchasePlanModel SelectOneByPrimary(string pReplyPurplanId)
        {
            // Looks up by REPLY_PURPLAN_ID through SelectByCondation and maps the first row,
            // returning null when nothing matches.
            QueryParameterCollection paras = new QueryParameterCollection();
            paras.Add("@REPLY_PURPLAN_ID", pReplyPurplanId);

            DataTable table = SelectByCondation("REPLY_PURPLAN_ID=@REPLY_PURPLAN_ID", paras);
            if (table != null && table.Rows.Count > 0)
            {
                return DataRowToModel(table.Rows[0]);
            }

            return null;
        }

       #endregion

       #endregion

       #region Method of Insert

       /// <summary>
       /// 向数据库插入一条数据。
       /// </summary>
       /// <param name="pReplyPurchasePlan">数据实体。</param>
       /// <returns>执行成功则为true,执行失败则为false。</returns>
        public bool Insert(ReplyPurchasePlanModel pReplyPurchasePlan)
        {
            // Returns true when the statement reports at least one affected row; an exception is
            // logged with the SQL and rethrown rather than turned into false.
            bool result = false;
            string sqlText = string.Empty;
            // The values list names one parameter per column in the same order as ColNames, so
            // adding or removing a column in ColNames needs the matching change here and in the
            // parameter block below.
            string sqlValues = "@REPLY_PURPLAN_ID,@PURCHASE_PLAN_ID,@PURCHASE_PLAN_CODE,@AGENCY_CODE,@PUR_UNIT_ID,@COMPILE_PUR_UNIT_ID,@UNIT_NAME,@PUR_ITEM_CODE,@VERSION,@PUR_ITEM_NAME,@PLAN_PURCHASE_TIME,@PURCHASE_AMOUNT,@PURCHASE_TOTAL_AMOUNT,@IS_LOCAL,@IS_IMPORT,@GPMS_YEAR,@ORG_CODE,@SPECIAL_COFIG_EXPLAIN,@IS_TREATY_SUPPLY,@IS_SUMMARIZE,@PUR_PLAN_STATE,@CUR_ACC_UNIT_ID,@MIN_PUR_PLAN_CODE,@COMPILE_TIME,@COMPILE_PERSON,@ORG_FORM,@PUR_FORM,@PUR_MET,@REPORT_TYPE,@PUR_PLAN_TYPE,@APP_RET_MARK,@CHANGE_FORM_MET,@REPORT_TIME,@ORGSIGN,@COMPILE_PERSON_NAME,@AGENCY_NAME,@OSD_OFF_DOC,@PURCHASE_REMARK,@DATA_SOURCES,@TRANSACTOR_ROLE,@ORDER_TYPE,@IS_NEW,@BUG_RAL_TREE_CODE,@PROJECT_NAME,@PURITEM_CONFIG_TYPE,@PUR_PLAN_VERSION,@COMPILE_TYPE,@APPLY_TYPE,@MODIFY_PERSION_ID,@IMPORT_TYPE,@MODIFY_DATE,@REPLY_TIME,@REP_BUDGET_CHANGE_STATE,@IS_OVER_BUDGET,@IMPORT_DATE,@SERIAL_NUMBER,@EDIT_OR_IMPORT";
            string sqlColumns = ColNames;
            try
            {
                 if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
                {
                    // Both database types produce the same insert text.
                    sqlText = string.Format("insert into {0}({1}) values({2}) ", TableName, sqlColumns, sqlValues);
                }
                else 
                {
                    sqlText = string.Format("insert into {0}({1}) values({2}) ", TableName, sqlColumns, sqlValues); 
                }

                
                QueryParameterCollection pCollection = new QueryParameterCollection();
                // Every string field goes through the same rule before binding: an empty string
                // becomes null, so the column stores NULL rather than ''. The change is made on
                // the passed model itself, so after Insert the caller's object holds null wherever
                // it held ''.
                if (pReplyPurchasePlan.ReplyPurplanId != null && pReplyPurchasePlan.ReplyPurplanId.Length == 0)
                {
                    pReplyPurchasePlan.ReplyPurplanId = null;
                }
                // Parameters are added in the same order as the columns; keeping that order
                // matters if the provider binds parameters by position, as OleDb commands do.
                pCollection.Add("@REPLY_PURPLAN_ID", pReplyPurchasePlan.ReplyPurplanId);
                if (pReplyPurchasePlan.PurchasePlanId != null && pReplyPurchasePlan.PurchasePlanId.Length == 0)
                {
                    pReplyPurchasePlan.PurchasePlanId = null;
                }
                pCollection.Add("@PURCHASE_PLAN_ID", pReplyPurchasePlan.PurchasePlanId);
                if (pReplyPurchasePlan.PurchasePlanCode != null && pReplyPurchasePlan.PurchasePlanCode.Length == 0)
                {
                    pReplyPurchasePlan.PurchasePlanCode = null;
                }
                pCollection.Add("@PURCHASE_PLAN_CODE", pReplyPurchasePlan.PurchasePlanCode);
                if (pReplyPurchasePlan.AgencyCode != null && pReplyPurchasePlan.AgencyCode.Length == 0)
                {
                    pReplyPurchasePlan.AgencyCode = null;
                }
                pCollection.Add("@AGENCY_CODE", pReplyPurchasePlan.AgencyCode);
                if (pReplyPurchasePlan.PurUnitId != null && pReplyPurchasePlan.PurUnitId.Length == 0)
                {
                    pReplyPurchasePlan.PurUnitId = null;
                }
                pCollection.Add("@PUR_UNIT_ID", pReplyPurchasePlan.PurUnitId);
                if (pReplyPurchasePlan.CompilePurUnitId != null && pReplyPurchasePlan.CompilePurUnitId.Length == 0)
                {
                    pReplyPurchasePlan.CompilePurUnitId = null;
                }
                pCollection.Add("@COMPILE_PUR_UNIT_ID", pReplyPurchasePlan.CompilePurUnitId);
                if (pReplyPurchasePlan.UnitName != null && pReplyPurchasePlan.UnitName.Length == 0)
                {
                    pReplyPurchasePlan.UnitName = null;
                }
                pCollection.Add("@UNIT_NAME", pReplyPurchasePlan.UnitName);
                if (pReplyPurchasePlan.PurItemCode != null && pReplyPurchasePlan.PurItemCode.Length == 0)
                {
                    pReplyPurchasePlan.PurItemCode = null;
                }
                pCollection.Add("@PUR_ITEM_CODE", pReplyPurchasePlan.PurItemCode);
                if (pReplyPurchasePlan.Version != null && pReplyPurchasePlan.Version.Length == 0)
                {
                    pReplyPurchasePlan.Version = null;
                }
                pCollection.Add("@VERSION", pReplyPurchasePlan.Version);
                if (pReplyPurchasePlan.PurItemName != null && pReplyPurchasePlan.PurItemName.Length == 0)
                {
                    pReplyPurchasePlan.PurItemName = null;
                }
                pCollection.Add("@PUR_ITEM_NAME", pReplyPurchasePlan.PurItemName);
                // Date and number fields are bound directly from the model, with no empty-value
                // conversion.
                pCollection.Add("@PLAN_PURCHASE_TIME", pReplyPurchasePlan.PlanPurchaseTime);
                pCollection.Add("@PURCHASE_AMOUNT", pReplyPurchasePlan.PurchaseAmount);
                pCollection.Add("@PURCHASE_TOTAL_AMOUNT", pReplyPurchasePlan.PurchaseTotalAmount);
                if (pReplyPurchasePlan.IsLocal != null && pReplyPurchasePlan.IsLocal.Length == 0)
                {
                    pReplyPurchasePlan.IsLocal = null;
                }
                pCollection.Add("@IS_LOCAL", pReplyPurchasePlan.IsLocal);
                if (pReplyPurchasePlan.IsImport != null && pReplyPurchasePlan.IsImport.Length == 0)
                {
                    pReplyPurchasePlan.IsImport = null;
                }
                pCollection.Add("@IS_IMPORT", pReplyPurchasePlan.IsImport);
                if (pReplyPurchasePlan.GpmsYear != null && pReplyPurchasePlan.GpmsYear.Length == 0)
                {
                    pReplyPurchasePlan.GpmsYear = null;
                }
                pCollection.Add("@GPMS_YEAR", pReplyPurchasePlan.GpmsYear);
                if (pReplyPurchasePlan.OrgCode != null && pReplyPurchasePlan.OrgCode.Length == 0)
                {
                    pReplyPurchasePlan.OrgCode = null;
                }
                pCollection.Add("@ORG_CODE", pReplyPurchasePlan.OrgCode);
                if (pReplyPurchasePlan.SpecialCofigExplain != null && pReplyPurchasePlan.SpecialCofigExplain.Length == 0)
                {
                    pReplyPurchasePlan.SpecialCofigExplain = null;
                }
                pCollection.Add("@SPECIAL_COFIG_EXPLAIN", pReplyPurchasePlan.SpecialCofigExplain);
                if (pReplyPurchasePlan.IsTreatySupply != null && pReplyPurchasePlan.IsTreatySupply.Length == 0)
                {
                    pReplyPurchasePlan.IsTreatySupply = null;
                }
                pCollection.Add("@IS_TREATY_SUPPLY", pReplyPurchasePlan.IsTreatySupply);
                if (pReplyPurchasePlan.IsSummarize != null && pReplyPurchasePlan.IsSummarize.Length == 0)
                {
                    pReplyPurchasePlan.IsSummarize = null;
                }
                pCollection.Add("@IS_SUMMARIZE", pReplyPurchasePlan.IsSummarize);
                if (pReplyPurchasePlan.PurPlanState != null && pReplyPurchasePlan.PurPlanState.Length == 0)
                {
                    pReplyPurchasePlan.PurPlanState = null;
                }
                pCollection.Add("@PUR_PLAN_STATE", pReplyPurchasePlan.PurPlanState);
                if (pReplyPurchasePlan.CurAccUnitId != null && pReplyPurchasePlan.CurAccUnitId.Length == 0)
                {
                    pReplyPurchasePlan.CurAccUnitId = null;
                }
                pCollection.Add("@CUR_ACC_UNIT_ID", pReplyPurchasePlan.CurAccUnitId);
                if (pReplyPurchasePlan.MinPurPlanCode != null && pReplyPurchasePlan.MinPurPlanCode.Length == 0)
                {
                    pReplyPurchasePlan.MinPurPlanCode = null;
                }
                pCollection.Add("@MIN_PUR_PLAN_CODE", pReplyPurchasePlan.MinPurPlanCode);
                // COMPILE_TIME sits between the string columns here because its position follows
                // ColNames.
                pCollection.Add("@COMPILE_TIME", pReplyPurchasePlan.CompileTime);
                if (pReplyPurchasePlan.CompilePerson != null && pReplyPurchasePlan.CompilePerson.Length == 0)
                {
                    pReplyPurchasePlan.CompilePerson = null;
                }
                pCollection.Add("@COMPILE_PERSON", pReplyPurchasePlan.CompilePerson);
                if (pReplyPurchasePlan.OrgForm != null && pReplyPurchasePlan.OrgForm.Length == 0)
                {
                    pReplyPurchasePlan.OrgForm = null;
                }
                pCollection.Add("@ORG_FORM", pReplyPurchasePlan.OrgForm);
                if (pReplyPurchasePlan.PurForm != null && pReplyPurchasePlan.PurForm.Length == 0)
                {
                    pReplyPurchasePlan.PurForm = null;
                }
                pCollection.Add("@PUR_FORM", pReplyPurchasePlan.PurForm);
                if (pReplyPurchasePlan.PurMet != null && pReplyPurchasePlan.PurMet.Length == 0)
                {
                    pReplyPurchasePlan.PurMet = null;
                }
                pCollection.Add("@PUR_MET", pReplyPurchasePlan.PurMet);
                if (pReplyPurchasePlan.ReportType != null && pReplyPurchasePlan.ReportType.Length == 0)
                {
                    pReplyPurchasePlan.ReportType = null;
                }
                pCollection.Add("@REPORT_TYPE", pReplyPurchasePlan.ReportType);
                if (pReplyPurchasePlan.PurPlanType != null && pReplyPurchasePlan.PurPlanType.Length == 0)
                {
                    pReplyPurchasePlan.PurPlanType = null;
                }
                pCollection.Add("@PUR_PLAN_TYPE", pReplyPurchasePlan.PurPlanType);
                if (pReplyPurchasePlan.AppRetMark != null && pReplyPurchasePlan.AppRetMark.Length == 0)
                {
                    pReplyPurchasePlan.AppRetMark = null;
                }
                pCollection.Add("@APP_RET_MARK", pReplyPurchasePlan.AppRetMark);
                if (pReplyPurchasePlan.ChangeFormMet != null && pReplyPurchasePlan.ChangeFormMet.Length == 0)
                {
                    pReplyPurchasePlan.ChangeFormMet = null;
                }
                pCollection.Add("@CHANGE_FORM_MET", pReplyPurchasePlan.ChangeFormMet);
                // REPORT_TIME is bound as is, like the other date fields.
                pCollection.Add("@REPORT_TIME", pReplyPurchasePlan.ReportTime);
                if (pReplyPurchasePlan.Orgsign != null && pReplyPurchasePlan.Orgsign.Length == 0)
                {
                    pReplyPurchasePlan.Orgsign = null;
                }
                pCollection.Add("@ORGSIGN", pReplyPurchasePlan.Orgsign);
                if (pReplyPurchasePlan.CompilePersonName != null && pReplyPurchasePlan.CompilePersonName.Length == 0)
                {
                    pReplyPurchasePlan.CompilePersonName = null;
                }
                pCollection.Add("@COMPILE_PERSON_NAME", pReplyPurchasePlan.CompilePersonName);
                if (pReplyPurchasePlan.AgencyName != null && pReplyPurchasePlan.AgencyName.Length == 0)
                {
                    pReplyPurchasePlan.AgencyName = null;
                }
                pCollection.Add("@AGENCY_NAME", pReplyPurchasePlan.AgencyName);
                if (pReplyPurchasePlan.OsdOffDoc != null && pReplyPurchasePlan.OsdOffDoc.Length == 0)
                {
                    pReplyPurchasePlan.OsdOffDoc = null;
                }
                pCollection.Add("@OSD_OFF_DOC", pReplyPurchasePlan.OsdOffDoc);
                if (pReplyPurchasePlan.PurchaseRemark != null && pReplyPurchasePlan.PurchaseRemark.Length == 0)
                {
                    pReplyPurchasePlan.PurchaseRemark = null;
                }
                pCollection.Add("@PURCHASE_REMARK", pReplyPurchasePlan.PurchaseRemark);
                if (pReplyPurchasePlan.DataSources != null && pReplyPurchasePlan.DataSources.Length == 0)
                {
                    pReplyPurchasePlan.DataSources = null;
                }
                pCollection.Add("@DATA_SOURCES", pReplyPurchasePlan.DataSources);
                if (pReplyPurchasePlan.TransactorRole != null && pReplyPurchasePlan.TransactorRole.Length == 0)
                {
                    pReplyPurchasePlan.TransactorRole = null;
                }
                pCollection.Add("@TRANSACTOR_ROLE", pReplyPurchasePlan.TransactorRole);
                if (pReplyPurchasePlan.OrderType != null && pReplyPurchasePlan.OrderType.Length == 0)
                {
                    pReplyPurchasePlan.OrderType = null;
                }
                pCollection.Add("@ORDER_TYPE", pReplyPurchasePlan.OrderType);
                if (pReplyPurchasePlan.IsNew != null && pReplyPurchasePlan.IsNew.Length == 0)
                {
                    pReplyPurchasePlan.IsNew = null;
                }
                pCollection.Add("@IS_NEW", pReplyPurchasePlan.IsNew);
                if (pReplyPurchasePlan.BugRalTreeCode != null && pReplyPurchasePlan.BugRalTreeCode.Length == 0)
                {
                    pReplyPurchasePlan.BugRalTreeCode = null;
                }
                pCollection.Add("@BUG_RAL_TREE_CODE", pReplyPurchasePlan.BugRalTreeCode);
                if (pReplyPurchasePlan.ProjectName != null && pReplyPurchasePlan.ProjectName.Length == 0)
                {
                    pReplyPurchasePlan.ProjectName = null;
                }
                pCollection.Add("@PROJECT_NAME", pReplyPurchasePlan.ProjectName);
                if (pReplyPurchasePlan.PuritemConfigType != null && pReplyPurchasePlan.PuritemConfigType.Length == 0)
                {
                    pReplyPurchasePlan.PuritemConfigType = null;
                }
                pCollection.Add("@PURITEM_CONFIG_TYPE", pReplyPurchasePlan.PuritemConfigType);
                if (pReplyPurchasePlan.PurPlanVersion != null && pReplyPurchasePlan.PurPlanVersion.Length == 0)
                {
                    pReplyPurchasePlan.PurPlanVersion = null;
                }
                pCollection.Add("@PUR_PLAN_VERSION", pReplyPurchasePlan.PurPlanVersion);
                if (pReplyPurchasePlan.CompileType != null && pReplyPurchasePlan.CompileType.Length == 0)
                {
                    pReplyPurchasePlan.CompileType = null;
                }
                pCollection.Add("@COMPILE_TYPE", pReplyPurchasePlan.CompileType);
                if (pReplyPurchasePlan.ApplyType != null && pReplyPurchasePlan.ApplyType.Length == 0)
                {
                    pReplyPurchasePlan.ApplyType = null;
                }
                pCollection.Add("@APPLY_TYPE", pReplyPurchasePlan.ApplyType);
                if (pReplyPurchasePlan.ModifyPersionId != null && pReplyPurchasePlan.ModifyPersionId.Length == 0)
                {
                    pReplyPurchasePlan.ModifyPersionId = null;
                }
                pCollection.Add("@MODIFY_PERSION_ID", pReplyPurchasePlan.ModifyPersionId);
                if (pReplyPurchasePlan.ImportType != null && pReplyPurchasePlan.ImportType.Length == 0)
                {
                    pReplyPurchasePlan.ImportType = null;
                }
                pCollection.Add("@IMPORT_TYPE", pReplyPurchasePlan.ImportType);
                // MODIFY_DATE and REPLY_TIME are bound unchanged, in ColNames order.
                pCollection.Add("@MODIFY_DATE", pReplyPurchasePlan.ModifyDate);
                pCollection.Add("@REPLY_TIME", pReplyPurchasePlan.ReplyTime);
                if (pReplyPurchasePlan.RepBudgetChangeState != null && pReplyPurchasePlan.RepBudgetChangeState.Length == 0)
                {
                    pReplyPurchasePlan.RepBudgetChangeState = null;
                }
                pCollection.Add("@REP_BUDGET_CHANGE_STATE", pReplyPurchasePlan.RepBudgetChangeState);
                if (pReplyPurchasePlan.IsOverBudget != null && pReplyPurchasePlan.IsOverBudget.Length == 0)
                {
                    pReplyPurchasePlan.IsOverBudget = null;
                }
                pCollection.Add("@IS_OVER_BUDGET", pReplyPurchasePlan.IsOverBudget);
                // IMPORT_DATE is the last date column, also bound unchanged.
                pCollection.Add("@IMPORT_DATE", pReplyPurchasePlan.ImportDate);
                if (pReplyPurchasePlan.SerialNumber != null && pReplyPurchasePlan.SerialNumber.Length == 0)
                {
                    pReplyPurchasePlan.SerialNumber = null;
                }
                pCollection.Add("@SERIAL_NUMBER", pReplyPurchasePlan.SerialNumber);
                if (pReplyPurchasePlan.EditOrImport != null && pReplyPurchasePlan.EditOrImport.Length == 0)
                {
                    pReplyPurchasePlan.EditOrImport = null;
                }
                // EDIT_OR_IMPORT closes the parameter list, matching the last entry of ColNames.
                pCollection.Add("@EDIT_OR_IMPORT", pReplyPurchasePlan.EditOrImport);

                // Success means the reported count is above zero.
                result = DataAccess.ExecuteNonQuery(sqlText, pCollection) > 0;
            }
            catch (Exception ex) 
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ReplyPurchasePlanDal", ex.Message, sqlText));
                throw ex;
            }
            return result;
        }

       #endregion

       #region Method of Update

       /// <summary>
       /// 根据主键数据项更新数据。
       /// </summary>
       /// <param name="pReplyPurchasePlan">数据实体。</param>
       /// <returns>执行成功则为true,执行失败则为false。</returns>
        public bool Update(ReplyPurchasePlanModel pReplyPurchasePlan)
        {
            // Overwrites every non-key column of the row whose REPLY_PURPLAN_ID equals the model's
            // key with the model's current values, nulls included; there is no partial update, so
            // a caller changing one field must load the full model first.
            bool result = false;

            string sqlText = string.Empty;
            // The SET list covers every column of ColNames except REPLY_PURPLAN_ID, which appears
            // only in the WHERE clause, so this method never changes the key.
            string sqlSet = "[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[PURCHASE_PLAN_CODE]=@PURCHASE_PLAN_CODE,[AGENCY_CODE]=@AGENCY_CODE,[PUR_UNIT_ID]=@PUR_UNIT_ID,[COMPILE_PUR_UNIT_ID]=@COMPILE_PUR_UNIT_ID,[UNIT_NAME]=@UNIT_NAME,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[VERSION]=@VERSION,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[PLAN_PURCHASE_TIME]=@PLAN_PURCHASE_TIME,[PURCHASE_AMOUNT]=@PURCHASE_AMOUNT,[PURCHASE_TOTAL_AMOUNT]=@PURCHASE_TOTAL_AMOUNT,[IS_LOCAL]=@IS_LOCAL,[IS_IMPORT]=@IS_IMPORT,[GPMS_YEAR]=@GPMS_YEAR,[ORG_CODE]=@ORG_CODE,[SPECIAL_COFIG_EXPLAIN]=@SPECIAL_COFIG_EXPLAIN,[IS_TREATY_SUPPLY]=@IS_TREATY_SUPPLY,[IS_SUMMARIZE]=@IS_SUMMARIZE,[PUR_PLAN_STATE]=@PUR_PLAN_STATE,[CUR_ACC_UNIT_ID]=@CUR_ACC_UNIT_ID,[MIN_PUR_PLAN_CODE]=@MIN_PUR_PLAN_CODE,[COMPILE_TIME]=@COMPILE_TIME,[COMPILE_PERSON]=@COMPILE_PERSON,[ORG_FORM]=@ORG_FORM,[PUR_FORM]=@PUR_FORM,[PUR_MET]=@PUR_MET,[REPORT_TYPE]=@REPORT_TYPE,[PUR_PLAN_TYPE]=@PUR_PLAN_TYPE,[APP_RET_MARK]=@APP_RET_MARK,[CHANGE_FORM_MET]=@CHANGE_FORM_MET,[REPORT_TIME]=@REPORT_TIME,[ORGSIGN]=@ORGSIGN,[COMPILE_PERSON_NAME]=@COMPILE_PERSON_NAME,[AGENCY_NAME]=@AGENCY_NAME,[OSD_OFF_DOC]=@OSD_OFF_DOC,[PURCHASE_REMARK]=@PURCHASE_REMARK,[DATA_SOURCES]=@DATA_SOURCES,[TRANSACTOR_ROLE]=@TRANSACTOR_ROLE,[ORDER_TYPE]=@ORDER_TYPE,[IS_NEW]=@IS_NEW,[BUG_RAL_TREE_CODE]=@BUG_RAL_TREE_CODE,[PROJECT_NAME]=@PROJECT_NAME,[PURITEM_CONFIG_TYPE]=@PURITEM_CONFIG_TYPE,[PUR_PLAN_VERSION]=@PUR_PLAN_VERSION,[COMPILE_TYPE]=@COMPILE_TYPE,[APPLY_TYPE]=@APPLY_TYPE,[MODIFY_PERSION_ID]=@MODIFY_PERSION_ID,[IMPORT_TYPE]=@IMPORT_TYPE,[MODIFY_DATE]=@MODIFY_DATE,[REPLY_TIME]=@REPLY_TIME,[REP_BUDGET_CHANGE_STATE]=@REP_BUDGET_CHANGE_STATE,[IS_OVER_BUDGET]=@IS_OVER_BUDGET,[IMPORT_DATE]=@IMPORT_DATE,[SERIAL_NUMBER]=@SERIAL_NUMBER,[EDIT_OR_IMPORT]=@EDIT_OR_IMPORT";
            string sqlWhere = "[REPLY_PURPLAN_ID]=@REPLY_PURPLAN_ID";
            try
            {
                 // Both database types produce the same update text.
                 if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
                {
                    sqlText = string.Format("update {0} set {1} where {2}", TableName, sqlSet, sqlWhere);
                }
                else 
                {
                    sqlText = string.Format("update {0} set {1} where {2}", TableName, sqlSet, sqlWhere); 
                }

                
                QueryParameterCollection pCollection = new QueryParameterCollection();
                // The empty-to-null rule of Insert applies here as well and mutates the passed
                // model in the same way.
                if (pReplyPurchasePlan.PurchasePlanId != null && pReplyPurchasePlan.PurchasePlanId.Length == 0)
                {
                    pReplyPurchasePlan.PurchasePlanId = null;
                }
                pCollection.Add("@PURCHASE_PLAN_ID", pReplyPurchasePlan.PurchasePlanId);
                if (pReplyPurchasePlan.PurchasePlanCode != null && pReplyPurchasePlan.PurchasePlanCode.Length == 0)
                {
                    pReplyPurchasePlan.PurchasePlanCode = null;
                }
                pCollection.Add("@PURCHASE_PLAN_CODE", pReplyPurchasePlan.PurchasePlanCode);
                if (pReplyPurchasePlan.AgencyCode != null && pReplyPurchasePlan.AgencyCode.Length == 0)
                {
                    pReplyPurchasePlan.AgencyCode = null;
                }
                pCollection.Add("@AGENCY_CODE", pReplyPurchasePlan.AgencyCode);
                if (pReplyPurchasePlan.PurUnitId != null && pReplyPurchasePlan.PurUnitId.Length == 0)
                {
                    pReplyPurchasePlan.PurUnitId = null;
                }
                pCollection.Add("@PUR_UNIT_ID", pReplyPurchasePlan.PurUnitId);
                if (pReplyPurchasePlan.CompilePurUnitId != null && pReplyPurchasePlan.CompilePurUnitId.Length == 0)
                {
                    pReplyPurchasePlan.CompilePurUnitId = null;
                }
                pCollection.Add("@COMPILE_PUR_UNIT_ID", pReplyPurchasePlan.CompilePurUnitId);
                if (pReplyPurchasePlan.UnitName != null && pReplyPurchasePlan.UnitName.Length == 0)
                {
                    pReplyPurchasePlan.UnitName = null;
                }
                pCollection.Add("@UNIT_NAME", pReplyPurchasePlan.UnitName);
                if (pReplyPurchasePlan.PurItemCode != null && pReplyPurchasePlan.PurItemCode.Length == 0)
                {
                    pReplyPurchasePlan.PurItemCode = null;
                }
                pCollection.Add("@PUR_ITEM_CODE", pReplyPurchasePlan.PurItemCode);
                if (pReplyPurchasePlan.Version != null && pReplyPurchasePlan.Version.Length == 0)
                {
                    pReplyPurchasePlan.Version = null;
                }
                pCollection.Add("@VERSION", pReplyPurchasePlan.Version);
                if (pReplyPurchasePlan.PurItemName != null && pReplyPurchasePlan.PurItemName.Length == 0)
                {
                    pReplyPurchasePlan.PurItemName = null;
                }
                pCollection.Add("@PUR_ITEM_NAME", pReplyPurchasePlan.PurItemName);
                // Dates and amounts are again bound unchanged.
                pCollection.Add("@PLAN_PURCHASE_TIME", pReplyPurchasePlan.PlanPurchaseTime);
                pCollection.Add("@PURCHASE_AMOUNT", pReplyPurchasePlan.PurchaseAmount);
                pCollection.Add("@PURCHASE_TOTAL_AMOUNT", pReplyPurchasePlan.PurchaseTotalAmount);
                if (pReplyPurchasePlan.IsLocal != null && pReplyPurchasePlan.IsLocal.Length == 0)
                {
                    pReplyPurchasePlan.IsLocal = null;
                }
                pCollection.Add("@IS_LOCAL", pReplyPurchasePlan.IsLocal);
                if (pReplyPurchasePlan.IsImport != null && pReplyPurchasePlan.IsImport.Length == 0)
                {
                    pReplyPurchasePlan.IsImport = null;
                }
                pCollection.Add("@IS_IMPORT", pReplyPurchasePlan.IsImport);
                if (pReplyPurchasePlan.GpmsYear != null && pReplyPurchasePlan.GpmsYear.Length == 0)
                {
                    pReplyPurchasePlan.GpmsYear = null;
                }
                pCollection.Add("@GPMS_YEAR", pReplyPurchasePlan.GpmsYear);
                if (pReplyPurchasePlan.OrgCode != null && pReplyPurchasePlan.OrgCode.Length == 0)
                {
                    pReplyPurchasePlan.OrgCode = null;
                }
                pCollection.Add("@ORG_CODE", pReplyPurchasePlan.OrgCode);
                if (pReplyPurchasePlan.SpecialCofigExplain != null && pReplyPurchasePlan.SpecialCofigExplain.Length == 0)
                {
                    pReplyPurchasePlan.SpecialCofigExplain = null;
                }
                pCollection.Add("@SPECIAL_COFIG_EXPLAIN", pReplyPurchasePlan.SpecialCofigExplain);
                if (pReplyPurchasePlan.IsTreatySupply != null && pReplyPurchasePlan.IsTreatySupply.Length == 0)
                {
                    pReplyPurchasePlan.IsTreatySupply = null;
                }
                pCollection.Add("@IS_TREATY_SUPPLY", pReplyPurchasePlan.IsTreatySupply);
                if (pReplyPurchasePlan.IsSummarize != null && pReplyPurchasePlan.IsSummarize.Length == 0)
                {
                    pReplyPurchasePlan.IsSummarize = null;
                }
                pCollection.Add("@IS_SUMMARIZE", pReplyPurchasePlan.IsSummarize);
                if (pReplyPurchasePlan.PurPlanState != null && pReplyPurchasePlan.PurPlanState.Length == 0)
                {
                    pReplyPurchasePlan.PurPlanState = null;
                }
                pCollection.Add("@PUR_PLAN_STATE", pReplyPurchasePlan.PurPlanState);
                if (pReplyPurchasePlan.CurAccUnitId != null && pReplyPurchasePlan.CurAccUnitId.Length == 0)
                {
                    pReplyPurchasePlan.CurAccUnitId = null;
                }
                pCollection.Add("@CUR_ACC_UNIT_ID", pReplyPurchasePlan.CurAccUnitId);
                if (pReplyPurchasePlan.MinPurPlanCode != null && pReplyPurchasePlan.MinPurPlanCode.Length == 0)
                {
                    pReplyPurchasePlan.MinPurPlanCode = null;
                }
                pCollection.Add("@MIN_PUR_PLAN_CODE", pReplyPurchasePlan.MinPurPlanCode);
                pCollection.Add("@COMPILE_TIME", pReplyPurchasePlan.CompileTime);
                if (pReplyPurchasePlan.CompilePerson != null && pReplyPurchasePlan.CompilePerson.Length == 0)
                {
                    pReplyPurchasePlan.CompilePerson = null;
                }
                pCollection.Add("@COMPILE_PERSON", pReplyPurchasePlan.CompilePerson);
                if (pReplyPurchasePlan.OrgForm != null && pReplyPurchasePlan.OrgForm.Length == 0)
                {
                    pReplyPurchasePlan.OrgForm = null;
                }
                pCollection.Add("@ORG_FORM", pReplyPurchasePlan.OrgForm);
                if (pReplyPurchasePlan.PurForm != null && pReplyPurchasePlan.PurForm.Length == 0)
                {
                    pReplyPurchasePlan.PurForm = null;
                }
                pCollection.Add("@PUR_FORM", pReplyPurchasePlan.PurForm);
                if (pReplyPurchasePlan.PurMet != null && pReplyPurchasePlan.PurMet.Length == 0)
                {
                    pReplyPurchasePlan.PurMet = null;
                }
                pCollection.Add("@PUR_MET", pReplyPurchasePlan.PurMet);
                if (pReplyPurchasePlan.ReportType != null && pReplyPurchasePlan.ReportType.Length == 0)
                {
                    pReplyPurchasePlan.ReportType = null;
                }
                pCollection.Add("@REPORT_TYPE", pReplyPurchasePlan.ReportType);
                if (pReplyPurchasePlan.PurPlanType != null && pReplyPurchasePlan.PurPlanType.Length == 0)
                {
                    pReplyPurchasePlan.PurPlanType = null;
                }
                pCollection.Add("@PUR_PLAN_TYPE", pReplyPurchasePlan.PurPlanType);
                if (pReplyPurchasePlan.AppRetMark != null && pReplyPurchasePlan.AppRetMark.Length == 0)
                {
                    pReplyPurchasePlan.AppRetMark = null;
                }
                pCollection.Add("@APP_RET_MARK", pReplyPurchasePlan.AppRetMark);
                if (pReplyPurchasePlan.ChangeFormMet != null && pReplyPurchasePlan.ChangeFormMet.Length == 0)
                {
                    pReplyPurchasePlan.ChangeFormMet = null;
                }
                pCollection.Add("@CHANGE_FORM_MET", pReplyPurchasePlan.ChangeFormMet);
                pCollection.Add("@REPORT_TIME", pReplyPurchasePlan.ReportTime);
                if (pReplyPurchasePlan.Orgsign != null && pReplyPurchasePlan.Orgsign.Length == 0)
                {
                    pReplyPurchasePlan.Orgsign = null;
                }
                pCollection.Add("@ORGSIGN", pReplyPurchasePlan.Orgsign);
                if (pReplyPurchasePlan.CompilePersonName != null && pReplyPurchasePlan.CompilePersonName.Length == 0)
                {
                    pReplyPurchasePlan.CompilePersonName = null;
                }
                pCollection.Add("@COMPILE_PERSON_NAME", pReplyPurchasePlan.CompilePersonName);
                if (pReplyPurchasePlan.AgencyName != null && pReplyPurchasePlan.AgencyName.Length == 0)
                {
                    pReplyPurchasePlan.AgencyName = null;
                }
                pCollection.Add("@AGENCY_NAME", pReplyPurchasePlan.AgencyName);
                if (pReplyPurchasePlan.OsdOffDoc != null && pReplyPurchasePlan.OsdOffDoc.Length == 0)
                {
                    pReplyPurchasePlan.OsdOffDoc = null;
                }
                pCollection.Add("@OSD_OFF_DOC", pReplyPurchasePlan.OsdOffDoc);
                if (pReplyPurchasePlan.PurchaseRemark != null && pReplyPurchasePlan.PurchaseRemark.Length == 0)
                {
                    pReplyPurchasePlan.PurchaseRemark = null;
                }
                pCollection.Add("@PURCHASE_REMARK", pReplyPurchasePlan.PurchaseRemark);
                if (pReplyPurchasePlan.DataSources != null && pReplyPurchasePlan.DataSources.Length == 0)
                {
                    pReplyPurchasePlan.DataSources = null;
                }
                pCollection.Add("@DATA_SOURCES", pReplyPurchasePlan.DataSources);
                if (pReplyPurchasePlan.TransactorRole != null && pReplyPurchasePlan.TransactorRole.Length == 0)
                {
                    pReplyPurchasePlan.TransactorRole = null;
                }
                pCollection.Add("@TRANSACTOR_ROLE", pReplyPurchasePlan.TransactorRole);
                if (pReplyPurchasePlan.OrderType != null && pReplyPurchasePlan.OrderType.Length == 0)
                {
                    pReplyPurchasePlan.OrderType = null;
                }
                pCollection.Add("@ORDER_TYPE", pReplyPurchasePlan.OrderType);
                if (pReplyPurchasePlan.IsNew != null && pReplyPurchasePlan.IsNew.Length == 0)
                {
                    pReplyPurchasePlan.IsNew = null;
                }
                pCollection.Add("@IS_NEW", pReplyPurchasePlan.IsNew);
                if (pReplyPurchasePlan.BugRalTreeCode != null && pReplyPurchasePlan.BugRalTreeCode.Length == 0)
                {
                    pReplyPurchasePlan.BugRalTreeCode = null;
                }
                pCollection.Add("@BUG_RAL_TREE_CODE", pReplyPurchasePlan.BugRalTreeCode);
                if (pReplyPurchasePlan.ProjectName != null && pReplyPurchasePlan.ProjectName.Length == 0)
                {
                    pReplyPurchasePlan.ProjectName = null;
                }
                pCollection.Add("@PROJECT_NAME", pReplyPurchasePlan.ProjectName);
                if (pReplyPurchasePlan.PuritemConfigType != null && pReplyPurchasePlan.PuritemConfigType.Length == 0)
                {
                    pReplyPurchasePlan.PuritemConfigType = null;
                }
                pCollection.Add("@PURITEM_CONFIG_TYPE", pReplyPurchasePlan.PuritemConfigType);
                if (pReplyPurchasePlan.PurPlanVersion != null && pReplyPurchasePlan.PurPlanVersion.Length == 0)
                {
                    pReplyPurchasePlan.PurPlanVersion = null;
                }
                pCollection.Add("@PUR_PLAN_VERSION", pReplyPurchasePlan.PurPlanVersion);
                if (pReplyPurchasePlan.CompileType != null && pReplyPurchasePlan.CompileType.Length == 0)
                {
                    pReplyPurchasePlan.CompileType = null;
                }
                pCollection.Add("@COMPILE_TYPE", pReplyPurchasePlan.CompileType);
                if (pReplyPurchasePlan.ApplyType != null && pReplyPurchasePlan.ApplyType.Length == 0)
                {
                    pReplyPurchasePlan.ApplyType = null;
                }
                pCollection.Add("@APPLY_TYPE", pReplyPurchasePlan.ApplyType);
                if (pReplyPurchasePlan.ModifyPersionId != null && pReplyPurchasePlan.ModifyPersionId.Length == 0)
                {
                    pReplyPurchasePlan.ModifyPersionId = null;
                }
                pCollection.Add("@MODIFY_PERSION_ID", pReplyPurchasePlan.ModifyPersionId);
                if (pReplyPurchasePlan.ImportType != null && pReplyPurchasePlan.ImportType.Length == 0)
                {
                    pReplyPurchasePlan.ImportType = null;
                }
                pCollection.Add("@IMPORT_TYPE", pReplyPurchasePlan.ImportType);
                pCollection.Add("@MODIFY_DATE", pReplyPurchasePlan.ModifyDate);
                pCollection.Add("@REPLY_TIME", pReplyPurchasePlan.ReplyTime);
                if (pReplyPurchasePlan.RepBudgetChangeState != null && pReplyPurchasePlan.RepBudgetChangeState.Length == 0)
                {
                    pReplyPurchasePlan.RepBudgetChangeState = null;
                }
                pCollection.Add("@REP_BUDGET_CHANGE_STATE", pReplyPurchasePlan.RepBudgetChangeState);
                if (pReplyPurchasePlan.IsOverBudget != null && pReplyPurchasePlan.IsOverBudget.Length == 0)
                {
                    pReplyPurchasePlan.IsOverBudget = null;
                }
                pCollection.Add("@IS_OVER_BUDGET", pReplyPurchasePlan.IsOverBudget);
                pCollection.Add("@IMPORT_DATE", pReplyPurchasePlan.ImportDate);
                if (pReplyPurchasePlan.SerialNumber != null && pReplyPurchasePlan.SerialNumber.Length == 0)
                {
                    pReplyPurchasePlan.SerialNumber = null;
                }
                pCollection.Add("@SERIAL_NUMBER", pReplyPurchasePlan.SerialNumber);

                if (pReplyPurchasePlan.EditOrImport != null && pReplyPurchasePlan.EditOrImport.Length == 0)
                {
                    pReplyPurchasePlan.EditOrImport = null;
                }
                pCollection.Add("@EDIT_OR_IMPORT", pReplyPurchasePlan.EditOrImport);

                // The key parameter is added last, after every SET parameter, matching its
                // position at the end of the statement. Its value is not converted, so an empty
                // key is bound as an empty string.
                pCollection.Add("@REPLY_PURPLAN_ID", pReplyPurchasePlan.ReplyPurplanId);

                // Returns false when the reported count is zero, for example when no row has the
                // given key.
                result =  DataAccess.ExecuteNonQuery(sqlText, pCollection)> 0;
            }
            catch (Exception ex) 
            {
                // As elsewhere, the error is logged with the statement and rethrown.
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ReplyPurchasePlanDal", ex.Message, sqlText));
                throw ex;
            }

            return result;
        }

       #endregion

       #region Method of Delete

       /// <summary>
       /// 删除数据库中一条或多条符合指定条件的数据。
       /// </summary>
       /// <param name="pCondation">查询条件。</param>
       /// <param name="pCollection">参数集合。</param>
       /// <returns>执行成功则为true,执行失败则为false。</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;

            // Requires both a condition and at least one parameter, so the statement never runs as
            // an unconditional delete; failing the check throws a plain Exception.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ReplyPurchasePlanDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sqlText = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
                {
                    // The condition text is placed after where as given; every row it matches is
                    // deleted, and the result is true if any were.
                    sqlText = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sqlText = string.Format("delete from {0} where {1}", TableName, pCondation); 
                }
                // The boolean cannot tell one deleted row from many; only whether the count was
                // above zero.
                result = DataAccess.ExecuteNonQuery(sqlText, pCollection) > 0;
            }
            catch (Exception ex) 
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ReplyPurchasePlanDal", ex.Message, sqlText));
                throw ex;
            }

            return result;
        }

       /// <summary>
       /// 根据主键删除一条数据。
       /// </summary>
       /// <param name="pReplyPurplanId">rEPLY_PURPLAN_ID(Name:rEPLY_PURPLAN_ID,DbType:STRING,IsNullable:False)。</param>
       /// <returns>执行成功则为true,执行失败则为false。</returns>
        public bool DeleteOneByPrimary(string pReplyPurplanId)
        {
            // Builds the key condition and delegates to DeleteByCondation, sharing its checks,
            // logging and true-if-deleted result.
            QueryParameterCollection paras = new QueryParameterCollection();
            paras.Add("@REPLY_PURPLAN_ID", pReplyPurplanId);

            return DeleteByCondation("REPLY_PURPLAN_ID=@REPLY_PURPLAN_ID", paras);
        }

       #endregion

       #region Private Method

       /// <summary>
       /// 将数据行转换为实体。
       /// </summary>
       /// <param name="dr">一个包含数据的数据行。</param>
       /// <returns>数据实体。</returns>
        public ReplyPurchasePlanModel DataRowToModel(DataRow dr)
        {
            // Public despite its region name, and used by every model-returning method here. A
            // field is filled only when its column exists in the row's table and holds a
            // non-DBNull value, so full ColNames rows and the joined search tables with fewer
            // columns both map; absent columns leave the model's defaults.
            ReplyPurchasePlanModel model = new ReplyPurchasePlanModel();
            if (dr.Table.Columns.Contains("REPLY_PURPLAN_ID"))
            {
                if (dr["REPLY_PURPLAN_ID"] != null && !Convert.IsDBNull(dr["REPLY_PURPLAN_ID"]))
                {
                    // String values go through ToString and Trim, which strips padding from
                    // fixed-width character columns: a stored "P001   " becomes "P001".
                    model.ReplyPurplanId = dr["REPLY_PURPLAN_ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID"))
            {
                if (dr["PURCHASE_PLAN_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"]))
                {
                    model.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_CODE"))
            {
                if (dr["PURCHASE_PLAN_CODE"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_CODE"]))
                {
                    model.PurchasePlanCode = dr["PURCHASE_PLAN_CODE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("AGENCY_CODE"))
            {
                if (dr["AGENCY_CODE"] != null && !Convert.IsDBNull(dr["AGENCY_CODE"]))
                {
                    model.AgencyCode = dr["AGENCY_CODE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PUR_UNIT_ID"))
            {
                if (dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
                {
                    model.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("COMPILE_PUR_UNIT_ID"))
            {
                if (dr["COMPILE_PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["COMPILE_PUR_UNIT_ID"]))
                {
                    model.CompilePurUnitId = dr["COMPILE_PUR_UNIT_ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("UNIT_NAME"))
            {
                if (dr["UNIT_NAME"] != null && !Convert.IsDBNull(dr["UNIT_NAME"]))
                {
                    model.UnitName = dr["UNIT_NAME"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_CODE"))
            {
                if (dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
                {
                    model.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("VERSION"))
            {
                if (dr["VERSION"] != null && !Convert.IsDBNull(dr["VERSION"]))
                {
                    model.Version = dr["VERSION"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_NAME"))
            {
                if (dr["PUR_ITEM_NAME"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NAME"]))
                {
                    model.PurItemName = dr["PUR_ITEM_NAME"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PLAN_PURCHASE_TIME"))
            {
                if (dr["PLAN_PURCHASE_TIME"] != null && !Convert.IsDBNull(dr["PLAN_PURCHASE_TIME"]))
                {
                    // Dates pass through text: the cell becomes a string and is read back with
                    // DateTime.TryParse under the current culture; a value that does not parse
                    // leaves PlanPurchaseTime at its default instead of throwing.
                    string s = dr["PLAN_PURCHASE_TIME"].ToString().Trim();
                    // An all-blank cell trims to an empty string and is skipped before parsing.
                    if (!string.IsNullOrEmpty(s))
                    {
                        DateTime parsedValue;
                        if (DateTime.TryParse(s, out parsedValue))
                        {
                            model.PlanPurchaseTime = parsedValue;
                        }
                    }
                }
            }
            if (dr.Table.Columns.Contains("PURCHASE_AMOUNT"))
            {
                if (dr["PURCHASE_AMOUNT"] != null && !Convert.IsDBNull(dr["PURCHASE_AMOUNT"]))
                {
                    // Amounts are read the same way with double.TryParse, so a stored 12.50
                    // becomes the double 12.5; an unparsable value is skipped silently.
                    string s = dr["PURCHASE_AMOUNT"].ToString().Trim();
                    if (!string.IsNullOrEmpty(s))
                    {
                        double parsedValue;
                        if (double.TryParse(s, out parsedValue))
                        {
                            model.PurchaseAmount = parsedValue;
                        }
                    }
                }
            }
            if (dr.Table.Columns.Contains("PURCHASE_TOTAL_AMOUNT"))
            {
                if (dr["PURCHASE_TOTAL_AMOUNT"] != null && !Convert.IsDBNull(dr["PURCHASE_TOTAL_AMOUNT"]))
                {
                    // The total amount follows the same text-to-double path as the amount above.
                    string s = dr["PURCHASE_TOTAL_AMOUNT"].ToString().Trim();
                    if (!string.IsNullOrEmpty(s))
                    {
                        double parsedValue;
                        if (double.TryParse(s, out parsedValue))
                        {
                            model.PurchaseTotalAmount = parsedValue;
                        }
                    }
                }
            }
            if (dr.Table.Columns.Contains("IS_LOCAL"))
            {
                if (dr["IS_LOCAL"] != null && !Convert.IsDBNull(dr["IS_LOCAL"]))
                {
                    model.IsLocal = dr["IS_LOCAL"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("IS_IMPORT"))
            {
                if (dr["IS_IMPORT"] != null && !Convert.IsDBNull(dr["IS_IMPORT"]))
                {
                    model.IsImport = dr["IS_IMPORT"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("GPMS_YEAR"))
            {
                if (dr["GPMS_YEAR"] != null && !Convert.IsDBNull(dr["GPMS_YEAR"]))
                {
                    model.GpmsYear = dr["GPMS_YEAR"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("ORG_CODE"))
            {
                if (dr["ORG_CODE"] != null && !Convert.IsDBNull(dr["ORG_CODE"]))
                {
                    model.OrgCode = dr["ORG_CODE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("SPECIAL_COFIG_EXPLAIN"))
            {
                if (dr["SPECIAL_COFIG_EXPLAIN"] != null && !Convert.IsDBNull(dr["SPECIAL_COFIG_EXPLAIN"]))
                {
                    model.SpecialCofigExplain = dr["SPECIAL_COFIG_EXPLAIN"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("IS_TREATY_SUPPLY"))
            {
                if (dr["IS_TREATY_SUPPLY"] != null && !Convert.IsDBNull(dr["IS_TREATY_SUPPLY"]))
                {
                    model.IsTreatySupply = dr["IS_TREATY_SUPPLY"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("IS_SUMMARIZE"))
            {
                if (dr["IS_SUMMARIZE"] != null && !Convert.IsDBNull(dr["IS_SUMMARIZE"]))
                {
                    model.IsSummarize = dr["IS_SUMMARIZE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PUR_PLAN_STATE"))
            {
                if (dr["PUR_PLAN_STATE"] != null && !Convert.IsDBNull(dr["PUR_PLAN_STATE"]))
                {
                    // PUR_PLAN_STATE stays text here, holding the same numeric form the searches
                    // write with {0:D}.
                    model.PurPlanState = dr["PUR_PLAN_STATE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("CUR_ACC_UNIT_ID"))
            {
                if (dr["CUR_ACC_UNIT_ID"] != null && !Convert.IsDBNull(dr["CUR_ACC_UNIT_ID"]))
                {
                    model.CurAccUnitId = dr["CUR_ACC_UNIT_ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("MIN_PUR_PLAN_CODE"))
            {
                if (dr["MIN_PUR_PLAN_CODE"] != null && !Convert.IsDBNull(dr["MIN_PUR_PLAN_CODE"]))
                {
                    model.MinPurPlanCode = dr["MIN_PUR_PLAN_CODE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("COMPILE_TIME"))
            {
                if (dr["COMPILE_TIME"] != null && !Convert.IsDBNull(dr["COMPILE_TIME"]))
                {
                    // COMPILE_TIME takes the same string round trip and TryParse as the other date
                    // fields.
                    string s = dr["COMPILE_TIME"].ToString().Trim();
                    if (!string.IsNullOrEmpty(s))
                    {
                        DateTime parsedValue;
                        if (DateTime.TryParse(s, out parsedValue))
                        {
                            model.CompileTime = parsedValue;
                        }
                    }
                }
            }
            if (dr.Table.Columns.Contains("COMPILE_PERSON"))
            {
                if (dr["COMPILE_PERSON"] != null && !Convert.IsDBNull(dr["COMPILE_PERSON"]))
                {
                    model.CompilePerson = dr["COMPILE_PERSON"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("ORG_FORM"))
            {
                if (dr["ORG_FORM"] != null && !Convert.IsDBNull(dr["ORG_FORM"]))
                {
                    model.OrgForm = dr["ORG_FORM"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PUR_FORM"))
            {
                if (dr["PUR_FORM"] != null && !Convert.IsDBNull(dr["PUR_FORM"]))
                {
                    model.PurForm = dr["PUR_FORM"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PUR_MET"))
            {
                if (dr["PUR_MET"] != null && !Convert.IsDBNull(dr["PUR_MET"]))
                {
                    model.PurMet = dr["PUR_MET"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("REPORT_TYPE"))
            {
                if (dr["REPORT_TYPE"] != null && !Convert.IsDBNull(dr["REPORT_TYPE"]))
                {
                    model.ReportType = dr["REPORT_TYPE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PUR_PLAN_TYPE"))
            {
                if (dr["PUR_PLAN_TYPE"] != null && !Convert.IsDBNull(dr["PUR_PLAN_TYPE"]))
                {
                    model.PurPlanType = dr["PUR_PLAN_TYPE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("APP_RET_MARK"))
            {
                if (dr["APP_RET_MARK"] != null && !Convert.IsDBNull(dr["APP_RET_MARK"]))
                {
                    model.AppRetMark = dr["APP_RET_MARK"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("CHANGE_FORM_MET"))
            {
                if (dr["CHANGE_FORM_MET"] != null && !Convert.IsDBNull(dr["CHANGE_FORM_MET"]))
                {
                    model.ChangeFormMet = dr["CHANGE_FORM_MET"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("REPORT_TIME"))
            {
                if (dr["REPORT_TIME"] != null && !Convert.IsDBNull(dr["REPORT_TIME"]))
                {
                    // REPORT_TIME follows the same date path; a failed parse leaves ReportTime at
                    // its default.
                    string s = dr["REPORT_TIME"].ToString().Trim();
                    if (!string.IsNullOrEmpty(s))
                    {
                        DateTime parsedValue;
                        if (DateTime.TryParse(s, out parsedValue))
                        {
                            model.ReportTime = parsedValue;
                        }
                    }
                }
            }
            if (dr.Table.Columns.Contains("ORGSIGN"))
            {
                if (dr["ORGSIGN"] != null && !Convert.IsDBNull(dr["ORGSIGN"]))
                {
                    model.Orgsign = dr["ORGSIGN"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("COMPILE_PERSON_NAME"))
            {
                if (dr["COMPILE_PERSON_NAME"] != null && !Convert.IsDBNull(dr["COMPILE_PERSON_NAME"]))
                {
                    model.CompilePersonName = dr["COMPILE_PERSON_NAME"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("AGENCY_NAME"))
            {
                if (dr["AGENCY_NAME"] != null && !Convert.IsDBNull(dr["AGENCY_NAME"]))
                {
                    model.AgencyName = dr["AGENCY_NAME"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("OSD_OFF_DOC"))
            {
                if (dr["OSD_OFF_DOC"] != null && !Convert.IsDBNull(dr["OSD_OFF_DOC"]))
                {
                    model.OsdOffDoc = dr["OSD_OFF_DOC"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PURCHASE_REMARK"))
            {
                if (dr["PURCHASE_REMARK"] != null && !Convert.IsDBNull(dr["PURCHASE_REMARK"]))
                {
                    model.PurchaseRemark = dr["PURCHASE_REMARK"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("DATA_SOURCES"))
            {
                if (dr["DATA_SOURCES"] != null && !Convert.IsDBNull(dr["DATA_SOURCES"]))
                {
                    model.DataSources = dr["DATA_SOURCES"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("TRANSACTOR_ROLE"))
            {
                if (dr["TRANSACTOR_ROLE"] != null && !Convert.IsDBNull(dr["TRANSACTOR_ROLE"]))
                {
                    model.TransactorRole = dr["TRANSACTOR_ROLE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("ORDER_TYPE"))
            {
                if (dr["ORDER_TYPE"] != null && !Convert.IsDBNull(dr["ORDER_TYPE"]))
                {
                    model.OrderType = dr["ORDER_TYPE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("IS_NEW"))
            {
                if (dr["IS_NEW"] != null && !Convert.IsDBNull(dr["IS_NEW"]))
                {
                    model.IsNew = dr["IS_NEW"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("BUG_RAL_TREE_CODE"))
            {
                if (dr["BUG_RAL_TREE_CODE"] != null && !Convert.IsDBNull(dr["BUG_RAL_TREE_CODE"]))
                {
                    model.BugRalTreeCode = dr["BUG_RAL_TREE_CODE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PROJECT_NAME"))
            {
                if (dr["PROJECT_NAME"] != null && !Convert.IsDBNull(dr["PROJECT_NAME"]))
                {
                    model.ProjectName = dr["PROJECT_NAME"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PURITEM_CONFIG_TYPE"))
            {
                if (dr["PURITEM_CONFIG_TYPE"] != null && !Convert.IsDBNull(dr["PURITEM_CONFIG_TYPE"]))
                {
                    model.PuritemConfigType = dr["PURITEM_CONFIG_TYPE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PUR_PLAN_VERSION"))
            {
                if (dr["PUR_PLAN_VERSION"] != null && !Convert.IsDBNull(dr["PUR_PLAN_VERSION"]))
                {
                    model.PurPlanVersion = dr["PUR_PLAN_VERSION"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("COMPILE_TYPE"))
            {
                if (dr["COMPILE_TYPE"] != null && !Convert.IsDBNull(dr["COMPILE_TYPE"]))
                {
                    model.CompileType = dr["COMPILE_TYPE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("APPLY_TYPE"))
            {
                if (dr["APPLY_TYPE"] != null && !Convert.IsDBNull(dr["APPLY_TYPE"]))
                {
                    model.ApplyType = dr["APPLY_TYPE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("MODIFY_PERSION_ID"))
            {
                if (dr["MODIFY_PERSION_ID"] != null && !Convert.IsDBNull(dr["MODIFY_PERSION_ID"]))
                {
                    model.ModifyPersionId = dr["MODIFY_PERSION_ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("IMPORT_TYPE"))
            {
                if (dr["IMPORT_TYPE"] != null && !Convert.IsDBNull(dr["IMPORT_TYPE"]))
                {
                    // IMPORT_TYPE is kept as text; the queries in this class compare it with
                    // quoted strings such as '2'.
                    model.ImportType = dr["IMPORT_TYPE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("MODIFY_DATE"))
            {
                if (dr["MODIFY_DATE"] != null && !Convert.IsDBNull(dr["MODIFY_DATE"]))
                {
                    // MODIFY_DATE, REPLY_TIME and IMPORT_DATE below use the same date path.
                    string s = dr["MODIFY_DATE"].ToString().Trim();
                    if (!string.IsNullOrEmpty(s))
                    {
                        DateTime parsedValue;
                        if (DateTime.TryParse(s, out parsedValue))
                        {
                            model.ModifyDate = parsedValue;
                        }
                    }
                }
            }
            if (dr.Table.Columns.Contains("REPLY_TIME"))
            {
                if (dr["REPLY_TIME"] != null && !Convert.IsDBNull(dr["REPLY_TIME"]))
                {
                    string s = dr["REPLY_TIME"].ToString().Trim();
                    if (!string.IsNullOrEmpty(s))
                    {
                        DateTime parsedValue;
                        if (DateTime.TryParse(s, out parsedValue))
                        {
                            model.ReplyTime = parsedValue;
                        }
                    }
                }
            }
            if (dr.Table.Columns.Contains("REP_BUDGET_CHANGE_STATE"))
            {
                if (dr["REP_BUDGET_CHANGE_STATE"] != null && !Convert.IsDBNull(dr["REP_BUDGET_CHANGE_STATE"]))
                {
                    model.RepBudgetChangeState = dr["REP_BUDGET_CHANGE_STATE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("IS_OVER_BUDGET"))
            {
                if (dr["IS_OVER_BUDGET"] != null && !Convert.IsDBNull(dr["IS_OVER_BUDGET"]))
                {
                    model.IsOverBudget = dr["IS_OVER_BUDGET"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("IMPORT_DATE"))
            {
                if (dr["IMPORT_DATE"] != null && !Convert.IsDBNull(dr["IMPORT_DATE"]))
                {
                    string s = dr["IMPORT_DATE"].ToString().Trim();
                    if (!string.IsNullOrEmpty(s))
                    {
                        DateTime parsedValue;
                        if (DateTime.TryParse(s, out parsedValue))
                        {
                            model.ImportDate = parsedValue;
                        }
                    }
                }
            }
            if (dr.Table.Columns.Contains("SERIAL_NUMBER"))
            {
                if (dr["SERIAL_NUMBER"] != null && !Convert.IsDBNull(dr["SERIAL_NUMBER"]))
                {
                    model.SerialNumber = dr["SERIAL_NUMBER"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("EDIT_OR_IMPORT"))
            {
                if (dr["EDIT_OR_IMPORT"] != null && !Convert.IsDBNull(dr["EDIT_OR_IMPORT"]))
                {
                    model.EditOrImport = dr["EDIT_OR_IMPORT"].ToString().Trim();
                }
            }
            // Fields whose columns were absent, null or unparsable keep the model's defaults; the
            // method never returns null.
            return model;
        }

       #endregion
   }
}
