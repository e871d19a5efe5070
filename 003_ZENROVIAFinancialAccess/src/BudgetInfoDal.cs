/*
 * Reads and writes rows of the BUDGET_INFO table and turns them into BudgetInfoModel objects. Many
 * of the model lookups go through SelectByCondation. It wraps a caller's WHERE fragment with the
 * shared ColNames list and TableName, and DataRowToModel then copies whichever columns are present
 * into a model. The page-search methods build their own SELECT joined to PURCHASE_UNIT, PUR_PRO
 * and COURSE_INFO, add one AND clause and one parameter per filled filter field, and return the
 * raw DataTable. Insert and Update bind one parameter per column in ColNames order, first turning
 * empty strings into nulls on the passed model. All SQL runs through the DataAccess member.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using System.Windows.Forms;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// The unit-scoped and page queries only show rows with DATA_SIGN='1'. Primary-key lookups,
    /// SelectByCondation, updates and deletes ignore that flag, so a row hidden from the pages can
    /// still be read, changed or removed by code.
    /// </summary>
    public class BudgetInfoDal : DalBase
    {
        /// <summary>
        /// 根据机构编码读出数据库的所有预算数据
        /// </summary>
        /// <param name="orgCode">机构编码</param>
        /// <returns>预算数据datatable</returns>
        public DataTable SelectAllBudgetInfosEqualOrgCode(string orgCode)
        {
            // The condition below tests PURCHASE_UNIT.ORG_CODE, not BUDGET_INFO.ORG_CODE. Budgets
            // are therefore matched through the unit joined on PUR_UNIT_ID. A budget whose
            // PUR_UNIT_ID has no unit row gets nulls from the left join, fails the equality test
            // and is never returned.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add(new QueryParameter("@ORG_CODE", orgCode));

            // SelectBudgetByPurUnitCode logs database errors and returns null, so this method can
            // hand back null as well as an empty or filled table. Rows come ordered by
            // BUDGET_CODE.
            DataTable table = SelectBudgetByPurUnitCode("PURCHASE_UNIT.ORG_CODE = @ORG_CODE", collection);
            return table;
            
        }
        /// <summary>
        /// Lists forty bracketed columns in the order that Insert's values string and its parameter
        /// additions follow one for one. SelectByCondation and SelectAll select exactly these.
        /// Adding a column means editing this list, the values string and the parameter additions
        /// in Insert, and the SET list and its parameters in Update, all together, or the positions
        /// drift apart.
        /// </summary>
        private const string ColNames = "[BUDGET_CODE],[PUR_PRO_ID],[PUR_PRO_CODE],[PUR_PRO_NAME],[INDEX_FILE_CODE],[ORG_CODE],[BUDGET_TOTAL_AMOUNT],[PROJECT_TYPE],[GOODS_TYPE],[SERVICE_TYPE],[GPMS_YEAR],[PAY_KIND],[BUDGET_SOURDE],[FUND_TYPE],[SECURITY_LEVEL_TYPE],[BUDGET_TYPE],[FUNCTION_SUBJECT],[ECONOMY_SUBJECT],[INCOME_SUBJECT],[BUDGET_SUBTYPE],[USABLE_AMOUNT],[DATA_SIGN],[PUR_UNIT_ID],[IS_IMPORT],[BUG_RAL_TREE_CODE],[GOV_PUR_TOTAL_AMOUNT],[USABLE_PROJECT_TYPE],[USABLE_GOODS_TYPE],[USABLE_SERVICE_TYPE],[function_subject_name],[SELF_BUDGET_TYPE],[BUDGET_PARENT_ID],[IS_SOCK],[IS_CHAI],[ASSIGN_REC_ID],[TEMP_FLAG],[YSS_BUDGET_CODE],[SUB_PROJECT_CATEGORY],[ECONOMY_SUBJECT_NAME],[IS_AVAILABLE]";
        /// <summary>
        /// SelectByCondation, SelectAll, Insert, Update, DeleteByCondation, SelectIDsByRepPlanID
        /// and SelectBudgetYears splice this name into their SQL. The other methods write
        /// BUDGET_INFO literally, so renaming the table has to touch both.
        /// </summary>
        private const string TableName = "BUDGET_INFO";

        
        /// <summary>
        /// 政府采购工程项目总金额
        /// </summary>
        /// <param name="pPurPlanBudgetDataList">采购预算数据列表</param>
        /// <param name="pDataAccess">数据库访问实体</param>
        /// <returns>政府采购工程项目总金额</returns>
        public double GetGovProjectPurTotalMoney(List<BudgetPurplanModel> pPurPlanBudgetDataList, IDataAccess pDataAccess)
        {
            // Starts at zero, which is also the result for a null or empty list or when no item
            // qualifies. The loop keeps the largest qualifying amount rather than a sum:
            // qualifying amounts 50, 120 and 80 give 120.
            double govProjectPurTotalMoney = 0;

            // 查找预算信息
            BudgetInfoDal budgetInfoDal = new BudgetInfoDal(pDataAccess);
            BudgetInfoModel budgetInfoModel = null;
            if (pPurPlanBudgetDataList != null)
            {
                foreach (var item in pPurPlanBudgetDataList)
                {
                    // An item is skipped when its RelationCode equals the name of OperEnum.Delete
                    // or ends with DELETE. EndsWith is called on RelationCode, so every item must
                    // carry a non-null RelationCode.
                    if (item.RelationCode != OperEnum.Delete.ToString() && !item.RelationCode.EndsWith("DELETE"))
                    {
                        // Runs one primary-key query per item. A BudgetCode with no BUDGET_INFO
                        // row yields null, and the check below ignores that item.
                        budgetInfoModel = budgetInfoDal.SelectOneByPrimary(item.BudgetCode);
                        // A budget counts only if its PayKind string equals the numeric value of
                        // PayKind.GovFund. GetHashCode on an enum returns its underlying integer,
                        // so a member whose value were 1 would be compared against "1". A null
                        // government purchase total is ignored, and so is one not larger than the
                        // best found so far.
                        if ( budgetInfoModel != null && budgetInfoModel.PayKind == PayKind.GovFund.GetHashCode().ToString() && !budgetInfoModel.GovPurTotalAmount.IsNullOrDBNull() && budgetInfoModel.GovPurTotalAmount > govProjectPurTotalMoney)
                        {
                            govProjectPurTotalMoney = budgetInfoModel.GovPurTotalAmount;
                        }
                    }
                }
            }

            return govProjectPurTotalMoney;
        }

        /// <summary>
        /// 根据购入单元编码得到预算信息（从BudgetInfoModel数据库中）
        /// </summary>
        /// <param name="PurUnitId">采购单位编码</param>
        /// <returns>预算数据datatabel</returns>
        public DataTable GetAllBudgetInfosByPurUnitCode(string PurUnitId)
        {
            // Filters on BUDGET_INFO.PUR_UNIT_ID directly, unlike
            // SelectAllBudgetInfosEqualOrgCode, which goes through the joined unit's ORG_CODE.
            // Budgets therefore match even when no PURCHASE_UNIT row exists for them.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add(new QueryParameter("@PUR_UNIT_ID", PurUnitId));

            // The result is limited to DATA_SIGN='1' and ordered by BUDGET_CODE. It is null when
            // the query fails, because SelectBudgetByPurUnitCode swallows the error.
            DataTable table = SelectBudgetByPurUnitCode("BUDGET_INFO.PUR_UNIT_ID=@PUR_UNIT_ID", collection);
            return table;
    
           
        }

        /// <summary>
        /// 页面查询所需数据
        /// </summary>
        /// <param name="isGov">是否政采</param>
        /// <param name="BudgetInfo"></param>
        /// <returns>预算数据datatable</returns>

        public DataTable GetAllBudgetInfosByBudgetInfo(bool isGov,ZENROVIA.Financial.Model.BudgetInfoModel BudgetInfo, ZENROVIA.Financial.Model.PurchaseUnitModel purchaseUnitModel)
        {
            // Page search scoped to one purchasing unit. The unit's tree code is matched exactly,
            // or with "001" appended. For BugRalTreeCode "002003", rows of units "002003" and
            // "002003001" qualify, while "002003002" and "002003001001" do not. Each filled field
            // of BudgetInfo adds one more AND clause.
            QueryParameterCollection collection = new QueryParameterCollection();
            System.Text.StringBuilder strQuery = new System.Text.StringBuilder();
            // control_amount adds the goods, project and service amounts. USED_AMOUNT is the total
            // minus the usable amount: a total of 100 with 30 usable gives 70. A null in any
            // operand makes the derived column null for that row.
            strQuery.Append(@"select BUDGET_INFO.INDEX_FILE_CODE,BUDGET_INFO.BUDGET_CODE,BUDGET_INFO.SECURITY_LEVEL_TYPE,PURCHASE_UNIT.UNIT_NAME,BUDGET_INFO.FUNCTION_SUBJECT,BUDGET_INFO.FUNCTION_SUBJECT_NAME,PUR_PRO.PUR_PRO_ID,BUDGET_INFO.PUR_PRO_NAME,BUDGET_INFO.PAY_KIND,BUDGET_INFO.BUDGET_SOURDE,BUDGET_INFO.FUND_TYPE,BUDGET_INFO.BUDGET_TYPE,BUDGET_INFO.BUDGET_SUBTYPE,BUDGET_INFO.BUDGET_TOTAL_AMOUNT,BUDGET_INFO.GOODS_TYPE,BUDGET_INFO.PROJECT_TYPE,BUDGET_INFO.SERVICE_TYPE,(BUDGET_INFO.GOODS_TYPE+BUDGET_INFO.PROJECT_TYPE+BUDGET_INFO.SERVICE_TYPE) as  control_amount,USABLE_AMOUNT,(BUDGET_INFO.BUDGET_TOTAL_AMOUNT- USABLE_AMOUNT) as USED_AMOUNT,BUDGET_INFO.ECONOMY_SUBJECT,BUDGET_INFO.GPMS_YEAR,BUDGET_INFO.ORG_CODE,BUDGET_INFO.GOV_PUR_TOTAL_AMOUNT,BUDGET_INFO.USABLE_GOODS_TYPE,BUDGET_INFO.USABLE_PROJECT_TYPE,BUDGET_INFO.USABLE_SERVICE_TYPE,BUDGET_INFO.IS_IMPORT,BUDGET_INFO.PUR_PRO_CODE,BUDGET_INFO.SELF_BUDGET_TYPE,TEMP_FLAG,BUDGET_INFO.YSS_BUDGET_CODE,BUDGET_INFO.SUB_PROJECT_CATEGORY,BUDGET_INFO.ECONOMY_SUBJECT_NAME ");

            // Parentheses group the joins in pairs, the form Access requires when one FROM clause
            // holds several joins. Adding a join means adding another opening parenthesis at the
            // front.
            strQuery.Append(@" from (((BUDGET_INFO left join PURCHASE_UNIT ON BUDGET_INFO.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID)");
            strQuery.Append(@" left join PUR_PRO ON BUDGET_INFO.PUR_PRO_ID=PUR_PRO.PUR_PRO_ID)");
            // COURSE_INFO is joined only so the FunctionSubject filter can match COURSE_NAME. None
            // of its columns are selected.
            strQuery.Append(@" left join COURSE_INFO ON BUDGET_INFO.FUNCTION_SUBJECT=COURSE_INFO.COURSE_ID)");
            // Parameters are added in the same order as their placeholders appear in the finished
            // text. When adding a filter, keep the parameter addition and its clause in step.
            collection.Add(new QueryParameter("@BUG_RAL_TREE_CODE", purchaseUnitModel.BugRalTreeCode));
            // purchaseUnitModel must not be null. A null BugRalTreeCode turns the second value
            // into just "001".
            collection.Add(new QueryParameter("@BUG_RAL_TREE_CODE_SUB", purchaseUnitModel.BugRalTreeCode + "001"));
            // IS_AVAILABLE counts as available when it is '1', null or empty; the one-argument
            // isnull is the Access null test. The tree-code test is on the left-joined
            // PURCHASE_UNIT, so budgets with no unit row drop out of the result.
            strQuery.Append(@" where BUDGET_INFO.DATA_SIGN='1' AND (BUDGET_INFO.IS_AVAILABLE='1' or isnull(BUDGET_INFO.IS_AVAILABLE) or  BUDGET_INFO.IS_AVAILABLE='') " +
                           " AND (PURCHASE_UNIT.BUG_RAL_TREE_CODE = @BUG_RAL_TREE_CODE or PURCHASE_UNIT.BUG_RAL_TREE_CODE = @BUG_RAL_TREE_CODE_SUB)"
                            );

            // With isGov set, only budgets with a positive government purchase total are listed. A
            // null total fails the comparison and is excluded as well.
            if (isGov)
            {
                strQuery.Append(@" and  GOV_PUR_TOTAL_AMOUNT>0 ");
            }



            // Text filters are wrapped in % for substring matching: a name of "road" becomes
            // "%road%". A null or empty field adds neither a clause nor a parameter.
            if (!string.IsNullOrEmpty(BudgetInfo.FunctionSubjectName))
            {
                collection.Add(new QueryParameter("@FUNCTION_SUBJECT_NAME", "%" + BudgetInfo.FunctionSubjectName + "%"));
                strQuery.Append(@" and BUDGET_INFO.FUNCTION_SUBJECT_NAME like @FUNCTION_SUBJECT_NAME ");
            }
            // FunctionSubject is searched against the joined COURSE_INFO.COURSE_NAME, not
            // BUDGET_INFO.FUNCTION_SUBJECT. Text typed into this field only matches budgets whose
            // course name contains it, and budgets without a course row never match.
            if (!string.IsNullOrEmpty(BudgetInfo.FunctionSubject))
            {
                collection.Add(new QueryParameter("@COURSE_NAME", "%" + BudgetInfo.FunctionSubject + "%"));
                strQuery.Append(@" and COURSE_INFO.COURSE_NAME like @COURSE_NAME ");
            }
            if (!string.IsNullOrEmpty(BudgetInfo.PurProName))
            {
                collection.Add(new QueryParameter("@PUR_PRO_NAME", "%" + BudgetInfo.PurProName + "%"));
                strQuery.Append(@" and BUDGET_INFO.PUR_PRO_NAME like @PUR_PRO_NAME ");
            }
            // BudgetType, PayKind, FundType and IsImport are matched exactly, with no wildcards.
            if (!string.IsNullOrEmpty(BudgetInfo.BudgetType))
            {
                collection.Add(new QueryParameter("@BUDGET_TYPE", BudgetInfo.BudgetType));
                strQuery.Append(@" and BUDGET_TYPE = @BUDGET_TYPE ");
            }
            // The index file code is a substring match, so a short fragment can select many
            // budgets.
            if (!string.IsNullOrEmpty(BudgetInfo.IndexFileCode))
            {
                collection.Add(new QueryParameter("@INDEX_FILE_CODE", "%" + BudgetInfo.IndexFileCode + "%"));
                strQuery.Append(@" and INDEX_FILE_CODE like @INDEX_FILE_CODE ");
            }
            if (!string.IsNullOrEmpty(BudgetInfo.PayKind))
            {
                collection.Add(new QueryParameter("@PAY_KIND", BudgetInfo.PayKind));

                strQuery.Append(@" and PAY_KIND = @PAY_KIND ");

            }
            if (!string.IsNullOrEmpty(BudgetInfo.FundType))
            {
                collection.Add(new QueryParameter("@FUND_TYPE", BudgetInfo.FundType));
                strQuery.Append(@" and FUND_TYPE = @FUND_TYPE ");
            }
            if (!string.IsNullOrEmpty(BudgetInfo.IsImport))
            {
                collection.Add(new QueryParameter("@IS_IMPORT", BudgetInfo.IsImport));

                strQuery.Append(@" and IS_IMPORT = @IS_IMPORT ");
            }
            // Only the year of GpmsYear is used. It is bound as a string and compared with
            // YEAR(GPMS_YEAR), so any date in year N matches every row whose GPMS_YEAR falls in
            // year N.
            if (BudgetInfo.GpmsYear != null)
            {
                collection.Add(new QueryParameter("@GPMS_YEAR", BudgetInfo.GpmsYear.Value.Year.ToString()));
                strQuery.Append(@" and YEAR(GPMS_YEAR) = @GPMS_YEAR ");

            }
            // A TempFlag of "0" keeps only rows whose TEMP_FLAG is '0' or null, and also drops
            // budget type 'zblx003'. Any other TempFlag value, including null, adds no
            // restriction. updateTempFlagByYear is what sets TEMP_FLAG to '1', and this branch
            // then hides those rows.
            if ((BudgetInfo.TempFlag!= null && BudgetInfo.TempFlag.Equals("0")))
            {
                strQuery.Append(@" and  (BUDGET_INFO.TEMP_FLAG='0'  or isnull(BUDGET_INFO.TEMP_FLAG))  and  BUDGET_INFO.BUDGET_TYPE<>'zblx003' ");

            }
            // There is no try/catch, so database errors reach the caller. Only the first result
            // table is returned.
            return DataAccess.ExecuteDataset(strQuery.ToString(), collection).Tables[0];
        }

        /// <summary>
        /// Single-budget form of the page query, with the same columns and joins, matched by
        /// BUDGET_CODE. It applies none of the DATA_SIGN, availability or unit-tree scoping of the
        /// other overloads. An unknown code gives an empty table.
        /// </summary>
        public DataTable GetAllBudgetInfosByBudgetInfo(string BudgetInfoId)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            System.Text.StringBuilder strQuery = new System.Text.StringBuilder();
            strQuery.Append(@"select BUDGET_INFO.INDEX_FILE_CODE,BUDGET_INFO.BUDGET_CODE,BUDGET_INFO.SECURITY_LEVEL_TYPE,PURCHASE_UNIT.UNIT_NAME,BUDGET_INFO.FUNCTION_SUBJECT,BUDGET_INFO.FUNCTION_SUBJECT_NAME,PUR_PRO.PUR_PRO_ID,BUDGET_INFO.PUR_PRO_NAME,BUDGET_INFO.PAY_KIND,BUDGET_INFO.BUDGET_SOURDE,BUDGET_INFO.FUND_TYPE,BUDGET_INFO.BUDGET_TYPE,BUDGET_INFO.BUDGET_SUBTYPE,BUDGET_INFO.BUDGET_TOTAL_AMOUNT,BUDGET_INFO.GOODS_TYPE,BUDGET_INFO.PROJECT_TYPE,BUDGET_INFO.SERVICE_TYPE,(BUDGET_INFO.GOODS_TYPE+BUDGET_INFO.PROJECT_TYPE+BUDGET_INFO.SERVICE_TYPE) as  control_amount,USABLE_AMOUNT,(BUDGET_INFO.BUDGET_TOTAL_AMOUNT- USABLE_AMOUNT) as USED_AMOUNT,BUDGET_INFO.ECONOMY_SUBJECT,BUDGET_INFO.GPMS_YEAR,BUDGET_INFO.ORG_CODE,BUDGET_INFO.GOV_PUR_TOTAL_AMOUNT,BUDGET_INFO.USABLE_GOODS_TYPE,BUDGET_INFO.USABLE_PROJECT_TYPE,BUDGET_INFO.USABLE_SERVICE_TYPE,BUDGET_INFO.IS_IMPORT,BUDGET_INFO.PUR_PRO_CODE,BUDGET_INFO.SELF_BUDGET_TYPE,TEMP_FLAG,BUDGET_INFO.YSS_BUDGET_CODE,BUDGET_INFO.SUB_PROJECT_CATEGORY,BUDGET_INFO.ECONOMY_SUBJECT_NAME ");
            
            strQuery.Append(@" from (((BUDGET_INFO left join PURCHASE_UNIT ON BUDGET_INFO.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID)");
            strQuery.Append(@" left join PUR_PRO ON BUDGET_INFO.PUR_PRO_ID=PUR_PRO.PUR_PRO_ID)");
            strQuery.Append(@" left join COURSE_INFO ON BUDGET_INFO.FUNCTION_SUBJECT=COURSE_INFO.COURSE_ID)");
            collection.Add(new QueryParameter("@BUDGET_CODE", BudgetInfoId));
            // BudgetInfoId is bound as the budget code, the key that Update and DeleteOneByPrimary
            // also use.
            strQuery.Append(@" where  BUDGET_INFO.BUDGET_CODE=@BUDGET_CODE");

            return DataAccess.ExecuteDataset(strQuery.ToString(), collection).Tables[0];
        }

        /// <summary>
        /// Variant with an extra rtn switch. Its column list stops at SELF_BUDGET_TYPE, so
        /// TEMP_FLAG, YSS_BUDGET_CODE, SUB_PROJECT_CATEGORY and ECONOMY_SUBJECT_NAME are missing
        /// from the result. It neither checks IS_AVAILABLE nor looks at TempFlag.
        /// </summary>
        public DataTable GetAllBudgetInfosByBudgetInfo(bool isGov, ZENROVIA.Financial.Model.BudgetInfoModel BudgetInfo, ZENROVIA.Financial.Model.PurchaseUnitModel purchaseUnitModel, bool rtn)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            System.Text.StringBuilder strQuery = new System.Text.StringBuilder();
            strQuery.Append(@"select BUDGET_INFO.INDEX_FILE_CODE,BUDGET_INFO.BUDGET_CODE,BUDGET_INFO.SECURITY_LEVEL_TYPE,PURCHASE_UNIT.UNIT_NAME,BUDGET_INFO.FUNCTION_SUBJECT,BUDGET_INFO.FUNCTION_SUBJECT_NAME,PUR_PRO.PUR_PRO_ID,BUDGET_INFO.PUR_PRO_NAME,BUDGET_INFO.PAY_KIND,BUDGET_INFO.BUDGET_SOURDE,BUDGET_INFO.FUND_TYPE,BUDGET_INFO.BUDGET_TYPE,BUDGET_INFO.BUDGET_SUBTYPE,BUDGET_INFO.BUDGET_TOTAL_AMOUNT,BUDGET_INFO.GOODS_TYPE,BUDGET_INFO.PROJECT_TYPE,BUDGET_INFO.SERVICE_TYPE,(BUDGET_INFO.GOODS_TYPE+BUDGET_INFO.PROJECT_TYPE+BUDGET_INFO.SERVICE_TYPE) as  control_amount,USABLE_AMOUNT,(BUDGET_INFO.BUDGET_TOTAL_AMOUNT- USABLE_AMOUNT) as USED_AMOUNT,BUDGET_INFO.ECONOMY_SUBJECT,BUDGET_INFO.GPMS_YEAR,BUDGET_INFO.ORG_CODE,BUDGET_INFO.GOV_PUR_TOTAL_AMOUNT,BUDGET_INFO.USABLE_GOODS_TYPE,BUDGET_INFO.USABLE_PROJECT_TYPE,BUDGET_INFO.USABLE_SERVICE_TYPE,BUDGET_INFO.IS_IMPORT,BUDGET_INFO.PUR_PRO_CODE,BUDGET_INFO.SELF_BUDGET_TYPE");

            strQuery.Append(@" from (((BUDGET_INFO left join PURCHASE_UNIT ON BUDGET_INFO.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID)");
            strQuery.Append(@" left join PUR_PRO ON BUDGET_INFO.PUR_PRO_ID=PUR_PRO.PUR_PRO_ID)");
            strQuery.Append(@" left join COURSE_INFO ON BUDGET_INFO.FUNCTION_SUBJECT=COURSE_INFO.COURSE_ID)");
            collection.Add(new QueryParameter("@BUG_RAL_TREE_CODE", purchaseUnitModel.BugRalTreeCode));
            collection.Add(new QueryParameter("@BUG_RAL_TREE_CODE_SUB", purchaseUnitModel.BugRalTreeCode + "001"));
            // Unit scoping is the same exact-or-"001" tree-code match as in the first overload,
            // together with DATA_SIGN='1'.
            strQuery.Append(@" where BUDGET_INFO.DATA_SIGN='1' AND (PURCHASE_UNIT.BUG_RAL_TREE_CODE = @BUG_RAL_TREE_CODE or PURCHASE_UNIT.BUG_RAL_TREE_CODE = @BUG_RAL_TREE_CODE_SUB)");

            if (isGov)
            {
                strQuery.Append(@" and  GOV_PUR_TOTAL_AMOUNT>0 ");
            }
            // With rtn set, only budgets with no ASSIGN_REC_ID, IS_CHAI exactly '0' and TEMP_FLAG
            // other than '1' remain. Under SQL comparison rules a null IS_CHAI or a null TEMP_FLAG
            // also fails these tests, so such rows are left out too. This differs from
            // SelectOneByFourCondition, which accepts a null IS_CHAI.
            if (rtn)
            {
                strQuery.Append(@" and isnull(BUDGET_INFO.ASSIGN_REC_ID) and BUDGET_INFO.IS_CHAI='0' " +
                 @" and BUDGET_INFO.TEMP_FLAG<>'1'  ");
            }


            // The text and exact-match filters below behave as in the first overload: substring
            // match with % for names and index file code, equality for type, pay kind, fund type
            // and import flag.
            if (!string.IsNullOrEmpty(BudgetInfo.FunctionSubjectName))
            {
                collection.Add(new QueryParameter("@FUNCTION_SUBJECT_NAME", "%" + BudgetInfo.FunctionSubjectName + "%"));
                strQuery.Append(@" and BUDGET_INFO.FUNCTION_SUBJECT_NAME like @FUNCTION_SUBJECT_NAME ");
            }
            if (!string.IsNullOrEmpty(BudgetInfo.FunctionSubject))
            {
                collection.Add(new QueryParameter("@COURSE_NAME", "%" + BudgetInfo.FunctionSubject + "%"));
                strQuery.Append(@" and COURSE_INFO.COURSE_NAME like @COURSE_NAME ");
            }
            if (!string.IsNullOrEmpty(BudgetInfo.PurProName))
            {
                collection.Add(new QueryParameter("@PUR_PRO_NAME", "%" + BudgetInfo.PurProName + "%"));
                strQuery.Append(@" and BUDGET_INFO.PUR_PRO_NAME like @PUR_PRO_NAME ");
            }
            if (!string.IsNullOrEmpty(BudgetInfo.BudgetType))
            {
                collection.Add(new QueryParameter("@BUDGET_TYPE", BudgetInfo.BudgetType));
                strQuery.Append(@" and BUDGET_TYPE = @BUDGET_TYPE ");
            }
            if (!string.IsNullOrEmpty(BudgetInfo.IndexFileCode))
            {
                collection.Add(new QueryParameter("@INDEX_FILE_CODE", "%" + BudgetInfo.IndexFileCode + "%"));
                strQuery.Append(@" and INDEX_FILE_CODE like @INDEX_FILE_CODE ");
            }
            if (!string.IsNullOrEmpty(BudgetInfo.PayKind))
            {
                collection.Add(new QueryParameter("@PAY_KIND", BudgetInfo.PayKind));

                strQuery.Append(@" and PAY_KIND = @PAY_KIND ");

            }
            if (!string.IsNullOrEmpty(BudgetInfo.FundType))
            {
                collection.Add(new QueryParameter("@FUND_TYPE", BudgetInfo.FundType));
                strQuery.Append(@" and FUND_TYPE = @FUND_TYPE ");
            }
            if (!string.IsNullOrEmpty(BudgetInfo.IsImport))
            {
                collection.Add(new QueryParameter("@IS_IMPORT", BudgetInfo.IsImport));

                strQuery.Append(@" and IS_IMPORT = @IS_IMPORT ");
            }
            // As in the first overload, only the year part of GpmsYear is compared, bound as a
            // string.
            if (BudgetInfo.GpmsYear != null)
            {
                collection.Add(new QueryParameter("@GPMS_YEAR", BudgetInfo.GpmsYear.Value.Year.ToString()));
                strQuery.Append(@" and YEAR(GPMS_YEAR) = @GPMS_YEAR ");

            }
            return DataAccess.ExecuteDataset(strQuery.ToString(), collection).Tables[0];
        }
        /// <summary>
        /// 页面查询所需数据
        /// </summary>
        ///<param name="isGov">是否政采</param>
        /// <param name="BudgetInfo"></param>
        /// <returns>预算数据datatable</returns>
        public DataTable GetAllBudgetInfosByBudgetInfoZg(ZENROVIA.Financial.Model.BudgetInfoModel BudgetInfo, ZENROVIA.Financial.Model.PurchaseUnitModel purchaseUnitModel, bool isGov)
        {
            // Page query for a whole branch of the unit tree. The tree code with % appended is
            // matched with LIKE, so code "002" covers "002", "002001" and "002001005" alike. The
            // other filters match the first overload, except that GpmsYear is compared as a whole
            // value.
            QueryParameterCollection collection = new QueryParameterCollection();
            System.Text.StringBuilder strQuery = new System.Text.StringBuilder();

            strQuery.Append(@"select BUDGET_INFO.INDEX_FILE_CODE,BUDGET_INFO.BUDGET_CODE,BUDGET_INFO.SECURITY_LEVEL_TYPE,PURCHASE_UNIT.UNIT_NAME,BUDGET_INFO.FUNCTION_SUBJECT,BUDGET_INFO.FUNCTION_SUBJECT_NAME as  FUNCTION_SUBJECT_NAME,PUR_PRO.PUR_PRO_ID,BUDGET_INFO.PUR_PRO_NAME,BUDGET_INFO.PAY_KIND,BUDGET_INFO.BUDGET_SOURDE,BUDGET_INFO.FUND_TYPE,BUDGET_INFO.BUDGET_TYPE,BUDGET_INFO.BUDGET_SUBTYPE,BUDGET_INFO.BUDGET_TOTAL_AMOUNT,BUDGET_INFO.GOODS_TYPE,BUDGET_INFO.PROJECT_TYPE,BUDGET_INFO.SERVICE_TYPE,(BUDGET_INFO.GOODS_TYPE+BUDGET_INFO.PROJECT_TYPE+BUDGET_INFO.SERVICE_TYPE) as  control_amount,USABLE_AMOUNT,(BUDGET_INFO.BUDGET_TOTAL_AMOUNT- USABLE_AMOUNT) as USED_AMOUNT,BUDGET_INFO.ECONOMY_SUBJECT,BUDGET_INFO.GPMS_YEAR,BUDGET_INFO.ORG_CODE,BUDGET_INFO.GOV_PUR_TOTAL_AMOUNT,BUDGET_INFO.USABLE_GOODS_TYPE,BUDGET_INFO.USABLE_PROJECT_TYPE,BUDGET_INFO.USABLE_SERVICE_TYPE,BUDGET_INFO.IS_IMPORT,BUDGET_INFO.PUR_PRO_CODE,BUDGET_INFO.SELF_BUDGET_TYPE,TEMP_FLAG,BUDGET_INFO.YSS_BUDGET_CODE,BUDGET_INFO.SUB_PROJECT_CATEGORY,BUDGET_INFO.ECONOMY_SUBJECT_NAME,BUDGET_INFO.GPMS_YEAR ");

            strQuery.Append(@" from (((BUDGET_INFO left join PURCHASE_UNIT ON BUDGET_INFO.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID)");
            strQuery.Append(@" left join PUR_PRO ON BUDGET_INFO.PUR_PRO_ID=PUR_PRO.PUR_PRO_ID)");
            strQuery.Append(@" left join COURSE_INFO ON BUDGET_INFO.FUNCTION_SUBJECT=COURSE_INFO.COURSE_ID)");
            // The trailing % widens the scope from the exact-or-"001" match used elsewhere to
            // every unit whose tree code begins with this one.
            collection.Add(new QueryParameter("@BUG_RAL_TREE_CODE", purchaseUnitModel.BugRalTreeCode + "%"));
            strQuery.Append(@" where BUDGET_INFO.DATA_SIGN='1' " +
                           " AND (BUDGET_INFO.IS_AVAILABLE='1' or isnull(BUDGET_INFO.IS_AVAILABLE) or  BUDGET_INFO.IS_AVAILABLE='') " +
                           " AND  PURCHASE_UNIT.BUG_RAL_TREE_CODE like @BUG_RAL_TREE_CODE"
                                );





            // Same positive government-total requirement as the other page queries.
            if (isGov)
            {
                strQuery.Append(@" and  GOV_PUR_TOTAL_AMOUNT>0 ");              
            }
            // The filter fields are the same as in the first overload, but FunctionSubject is
            // checked before FunctionSubjectName here. Each parameter is still added just before
            // its own clause, so placeholder and parameter order stay aligned.
            if (!string.IsNullOrEmpty(BudgetInfo.FunctionSubject))
            {
                collection.Add(new QueryParameter("@COURSE_NAME", "%" + BudgetInfo.FunctionSubject + "%"));
                strQuery.Append(@" and COURSE_INFO.COURSE_NAME like @COURSE_NAME ");
            }
            if (!string.IsNullOrEmpty(BudgetInfo.FunctionSubjectName))
            {
                collection.Add(new QueryParameter("@FUNCTION_SUBJECT_NAME", "%" + BudgetInfo.FunctionSubjectName + "%"));
                strQuery.Append(@" and BUDGET_INFO.FUNCTION_SUBJECT_NAME like @FUNCTION_SUBJECT_NAME ");
            }
            if (!string.IsNullOrEmpty(BudgetInfo.PurProName))
            {
                collection.Add(new QueryParameter("@PUR_PRO_NAME", "%" + BudgetInfo.PurProName + "%"));
                strQuery.Append(@" and BUDGET_INFO.PUR_PRO_NAME like @PUR_PRO_NAME ");
            } 
            if (!string.IsNullOrEmpty(BudgetInfo.BudgetType))
            {
                collection.Add(new QueryParameter("@BUDGET_TYPE", BudgetInfo.BudgetType));
                strQuery.Append(@" and BUDGET_TYPE = @BUDGET_TYPE ");
            }
            if (!string.IsNullOrEmpty(BudgetInfo.IndexFileCode))
            {
                collection.Add(new QueryParameter("@INDEX_FILE_CODE", "%" + BudgetInfo.IndexFileCode + "%"));
                strQuery.Append(@" and INDEX_FILE_CODE like @INDEX_FILE_CODE ");
            }
            if (!string.IsNullOrEmpty(BudgetInfo.PayKind))
            {
                collection.Add(new QueryParameter("@PAY_KIND", BudgetInfo.PayKind));

                strQuery.Append(@" and PAY_KIND = @PAY_KIND ");

            }
            if (!string.IsNullOrEmpty(BudgetInfo.FundType))
            {
                collection.Add(new QueryParameter("@FUND_TYPE", BudgetInfo.FundType));
                strQuery.Append(@" and FUND_TYPE = @FUND_TYPE ");
            }
            if (!string.IsNullOrEmpty(BudgetInfo.IsImport))
            {
                collection.Add(new QueryParameter("@IS_IMPORT", BudgetInfo.IsImport));
                strQuery.Append(@" and IS_IMPORT = @IS_IMPORT ");
            }

            // Unlike the other page queries, the full GpmsYear value is bound and compared with
            // GPMS_YEAR as stored. Only rows with exactly that date-time match, not every row in
            // the same year.
            if (BudgetInfo.GpmsYear != null)
            {
                collection.Add(new QueryParameter("@GPMS_YEAR", BudgetInfo.GpmsYear));
                strQuery.Append(@" and BUDGET_INFO.GPMS_YEAR = @GPMS_YEAR ");
            }
            // Same TempFlag "0" restriction as in the first overload, including the exclusion of
            // budget type 'zblx003'.
            if (BudgetInfo.TempFlag != null && BudgetInfo.TempFlag.Equals("0"))
            {
                strQuery.Append(@" and  (BUDGET_INFO.TEMP_FLAG='0'  or isnull(BUDGET_INFO.TEMP_FLAG)) and  BUDGET_INFO.BUDGET_TYPE<>'zblx003' ");
              
            } 
            return DataAccess.ExecuteDataset(strQuery.ToString(), collection).Tables[0];

        }

        /// <summary>
        /// 根据采购单位编码和购业务大类编码查询预算信息
        /// </summary>
        /// <param name="pCondation">查询条件表达式</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>预算数据datatable</returns>
        public DataTable SelectBudgetByPurUnitCode(string pCondation, QueryParameterCollection pCollection)
        {
            // A condition and at least one parameter are both required. A null pCollection throws
            // a NullReferenceException at the Count check.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception(this.GetType().Name + @"->SelectByCondation[0]->查询条件不能为空。");
            }
            StringBuilder strSQL = new StringBuilder();
            try
            {

                // Both branches build the same statement apart from spacing, so every database
                // type gets identical SQL. pCondation is spliced in as text after DATA_SIGN='1'
                // AND, so callers should put only fixed column tests there and pass values through
                // pCollection.
                if (PersistenceProperty.DatabaseType == DatabaseType.AccessDB)
                {
                    // FUNCTION_SUBJECT is selected twice, the second time under the name
                    // FUNCTION_SUBJECT_NAME. That column therefore holds the subject code, not the
                    // stored function_subject_name text. Only two joins are used here, so there
                    // are two opening parentheses.
                    strSQL.Append("select BUDGET_INFO.INDEX_FILE_CODE,BUDGET_INFO.BUDGET_CODE,BUDGET_INFO.SECURITY_LEVEL_TYPE,PURCHASE_UNIT.UNIT_NAME,BUDGET_INFO.FUNCTION_SUBJECT,BUDGET_INFO.FUNCTION_SUBJECT as  FUNCTION_SUBJECT_NAME,PUR_PRO.PUR_PRO_ID,BUDGET_INFO.PUR_PRO_NAME,BUDGET_INFO.PAY_KIND,BUDGET_INFO.BUDGET_SOURDE,BUDGET_INFO.FUND_TYPE,BUDGET_INFO.BUDGET_TYPE,BUDGET_INFO.BUDGET_TOTAL_AMOUNT,BUDGET_INFO.GOODS_TYPE,BUDGET_INFO.PROJECT_TYPE,BUDGET_INFO.SERVICE_TYPE,(BUDGET_INFO.GOODS_TYPE+BUDGET_INFO.PROJECT_TYPE+BUDGET_INFO.SERVICE_TYPE) as  control_amount,USABLE_AMOUNT,(BUDGET_INFO.BUDGET_TOTAL_AMOUNT- USABLE_AMOUNT) as USED_AMOUNT,BUDGET_INFO.ECONOMY_SUBJECT,BUDGET_INFO.GPMS_YEAR,BUDGET_INFO.ORG_CODE,IS_IMPORT");
                    strSQL.Append(@" from ((BUDGET_INFO left join PURCHASE_UNIT ON BUDGET_INFO.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID)");
                    strSQL.Append(@" left join PUR_PRO ON BUDGET_INFO.PUR_PRO_ID=PUR_PRO.PUR_PRO_ID)");
                    strSQL.AppendFormat(" where BUDGET_INFO.DATA_SIGN='1' AND {0}", pCondation);
                    strSQL.Append(" order by BUDGET_CODE ");

                }
                else
                {
                    strSQL.Append("select BUDGET_INFO.INDEX_FILE_CODE,BUDGET_INFO.BUDGET_CODE,BUDGET_INFO.SECURITY_LEVEL_TYPE,PURCHASE_UNIT.UNIT_NAME,BUDGET_INFO.FUNCTION_SUBJECT,BUDGET_INFO.FUNCTION_SUBJECT as  FUNCTION_SUBJECT_NAME,PUR_PRO.PUR_PRO_ID,BUDGET_INFO.PUR_PRO_NAME,BUDGET_INFO.PAY_KIND,BUDGET_INFO.BUDGET_SOURDE,BUDGET_INFO.FUND_TYPE,BUDGET_INFO.BUDGET_TYPE,BUDGET_INFO.BUDGET_TOTAL_AMOUNT,BUDGET_INFO.GOODS_TYPE,BUDGET_INFO.PROJECT_TYPE,BUDGET_INFO.SERVICE_TYPE,(BUDGET_INFO.GOODS_TYPE+BUDGET_INFO.PROJECT_TYPE+BUDGET_INFO.SERVICE_TYPE) as  control_amount,USABLE_AMOUNT,(BUDGET_INFO.BUDGET_TOTAL_AMOUNT- USABLE_AMOUNT) as USED_AMOUNT,BUDGET_INFO.ECONOMY_SUBJECT,BUDGET_INFO.GPMS_YEAR,BUDGET_INFO.ORG_CODE,IS_IMPORT");
                    strSQL.Append(@" from ((BUDGET_INFO left join PURCHASE_UNIT ON BUDGET_INFO.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID)");
                    strSQL.Append(@" left join PUR_PRO ON BUDGET_INFO.PUR_PRO_ID=PUR_PRO.PUR_PRO_ID)");
                    strSQL.AppendFormat(" where BUDGET_INFO.DATA_SIGN='1' AND  {0}", pCondation);
                    strSQL.Append(" order by BUDGET_CODE ");
                }

                // Only the first result table is returned, ordered by BUDGET_CODE.
                return DataAccess.ExecuteDataset(strSQL.ToString(), pCollection).Tables[0];

            }
            catch (Exception ex)
            {
                // The error is logged with the built SQL and then swallowed. Control falls through
                // to return null, so every caller has to handle null.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", typeof(UsersDal).Name, ex.Message, strSQL));
            }
            finally
            {
            }

            return null;

        }

        /// <summary>
        /// 根据实体查询预算信息(预算社会性需求中使用)
        /// </summary>
        /// <returns>预算数据</returns>
        public BudgetInfoModel SelectOneByFourCondition(BudgetInfoModel model)
        {

            // Finds one budget that matches every non-empty field of model among rows whose
            // IS_CHAI is '0' or null. SelectByCondation runs the query, so DATA_SIGN is not
            // checked.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            // Every appended fragment ends with a space. Later fragments that begin "and" with no
            // leading space still produce valid SQL.
            string budgetCondition = "(IS_CHAI='0' or isnull(IS_CHAI)) ";
            // A filter is used only when its field is non-null and not empty. The parameter names
            // here drop the @ carried by the placeholders.
            if (model.BudgetSourde != null && !model.BudgetSourde.Equals(""))
            {
                budgetCondition = budgetCondition + " and BUDGET_SOURDE=@BUDGET_SOURDE ";
                pCollection.Add(new QueryParameter("BUDGET_SOURDE", model.BudgetSourde));
            }
            if (model.PurProCode != null && !model.PurProCode.Equals(""))
            {
                budgetCondition = budgetCondition + " and PUR_PRO_CODE=@PUR_PRO_CODE ";
                pCollection.Add(new QueryParameter("PUR_PRO_CODE", model.PurProCode));
            }
            if (model.SecurityLevelType != null && !model.SecurityLevelType.Equals(""))
            {
                budgetCondition = budgetCondition + "and SECURITY_LEVEL_TYPE=@SECURITY_LEVEL_TYPE ";
                pCollection.Add(new QueryParameter("SECURITY_LEVEL_TYPE", model.SecurityLevelType));
            }
            if (model.PayKind != null && !model.PayKind.Equals(""))
            {
                budgetCondition = budgetCondition + "and PAY_KIND=@PAY_KIND ";
                pCollection.Add(new QueryParameter("PAY_KIND", model.PayKind));
            }
            if (model.FundType != null && !model.FundType.Equals(""))
            {
                budgetCondition = budgetCondition + "and FUND_TYPE=@FUND_TYPE ";
                pCollection.Add(new QueryParameter("FUND_TYPE", model.FundType));
            }
            if (model.OrgCode != null && !model.OrgCode.Equals(""))
            {
                budgetCondition = budgetCondition + "and ORG_CODE=@ORG_CODE ";
                pCollection.Add(new QueryParameter("ORG_CODE", model.OrgCode));
            }
            // GpmsYear is a nullable DateTime, as its .Value.Year use elsewhere shows, so
            // comparing it with "" is never true. Only null skips this filter, and a set date is
            // compared as a full value.
            if (model.GpmsYear != null && !model.GpmsYear.Equals(""))
            {
                budgetCondition = budgetCondition + "and GPMS_YEAR=@GPMS_YEAR ";
                pCollection.Add(new QueryParameter("GPMS_YEAR", model.GpmsYear));
            }
            if (model.FunctionSubject != null && !model.FunctionSubject.Equals(""))
            {
                budgetCondition = budgetCondition + "and FUNCTION_SUBJECT=@FUNCTION_SUBJECT ";
                pCollection.Add(new QueryParameter("FUNCTION_SUBJECT", model.FunctionSubject));
            }
            if (model.EconomySubject != null && !model.EconomySubject.Equals(""))
            {
                budgetCondition = budgetCondition + "and ECONOMY_SUBJECT=@ECONOMY_SUBJECT ";
                pCollection.Add(new QueryParameter("ECONOMY_SUBJECT", model.EconomySubject));
            }
            if (model.IncomeSubject != null && !model.IncomeSubject.Equals(""))
            {
                budgetCondition = budgetCondition + "and INCOME_SUBJECT=@INCOME_SUBJECT ";
                pCollection.Add(new QueryParameter("INCOME_SUBJECT", model.IncomeSubject));
            }
            if (model.BudgetSubtype != null && !model.BudgetSubtype.Equals(""))
            {
                budgetCondition = budgetCondition + "and BUDGET_SUBTYPE=@BUDGET_SUBTYPE ";
                pCollection.Add(new QueryParameter("BUDGET_SUBTYPE", model.BudgetSubtype));
            }
            if (model.IsImport != null && !model.IsImport.Equals(""))
            {
                budgetCondition = budgetCondition + "and IS_IMPORT=@IS_IMPORT ";
                pCollection.Add(new QueryParameter("IS_IMPORT", model.IsImport));
            }
            if (model.BudgetType != null && !model.BudgetType.Equals(""))
            {
                budgetCondition = budgetCondition + "and BUDGET_TYPE=@BUDGET_TYPE ";
                pCollection.Add(new QueryParameter("BUDGET_TYPE", model.BudgetType));
            }
            // If model has no non-empty field, pCollection stays empty and SelectByCondation
            // throws rather than returning every row.
            DataTable dt = SelectByCondation(budgetCondition, pCollection);
            if (dt != null && dt.Rows.Count > 0)
            {
                // When several rows match, only the first is used. No ORDER BY is given, so which
                // row comes first is up to the database.
                return DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }

        }
        /// <summary>
        /// 根据实体查询预算信息(预算社会性需求中使用)
        /// </summary>
        /// <returns>预算数据</returns>
        public List<BudgetInfoModel> SelectAllByFourCondition(BudgetInfoModel model)
        {

            // Like SelectOneByFourCondition, but it returns every match, requires a positive
            // GOV_PUR_TOTAL_AMOUNT, and adds the YssBudgetCode, SubProjectCategory and
            // EconomySubjectName filters.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            string budgetCondition = " GOV_PUR_TOTAL_AMOUNT>0  and (IS_CHAI='0' or isnull(IS_CHAI)) ";
            if (model.BudgetSourde != null && !model.BudgetSourde.Equals(""))
            {
                budgetCondition = budgetCondition + " and BUDGET_SOURDE=@BUDGET_SOURDE ";
                pCollection.Add(new QueryParameter("BUDGET_SOURDE", model.BudgetSourde));
            }
            if (model.PurProCode != null && !model.PurProCode.Equals(""))
            {
                budgetCondition = budgetCondition + " and PUR_PRO_CODE=@PUR_PRO_CODE ";
                pCollection.Add(new QueryParameter("PUR_PRO_CODE", model.PurProCode));
            }
            if (model.SecurityLevelType != null && !model.SecurityLevelType.Equals(""))
            {
                budgetCondition = budgetCondition + "and SECURITY_LEVEL_TYPE=@SECURITY_LEVEL_TYPE ";
                pCollection.Add(new QueryParameter("SECURITY_LEVEL_TYPE", model.SecurityLevelType));
            }
            if (model.PayKind != null && !model.PayKind.Equals(""))
            {
                budgetCondition = budgetCondition + "and PAY_KIND=@PAY_KIND ";
                pCollection.Add(new QueryParameter("PAY_KIND", model.PayKind));
            }
            if (model.FundType != null && !model.FundType.Equals(""))
            {
                budgetCondition = budgetCondition + "and FUND_TYPE=@FUND_TYPE ";
                pCollection.Add(new QueryParameter("FUND_TYPE", model.FundType));
            }
            if (model.OrgCode != null && !model.OrgCode.Equals(""))
            {
                budgetCondition = budgetCondition + "and ORG_CODE=@ORG_CODE ";
                pCollection.Add(new QueryParameter("ORG_CODE", model.OrgCode));
            }
            if (model.GpmsYear != null && !model.GpmsYear.Equals(""))
            {
                budgetCondition = budgetCondition + "and GPMS_YEAR=@GPMS_YEAR ";
                pCollection.Add(new QueryParameter("GPMS_YEAR", model.GpmsYear));
            }
            if (model.FunctionSubject != null && !model.FunctionSubject.Equals(""))
            {
                budgetCondition = budgetCondition + "and FUNCTION_SUBJECT=@FUNCTION_SUBJECT ";
                pCollection.Add(new QueryParameter("FUNCTION_SUBJECT", model.FunctionSubject));
            }
            if (model.EconomySubject != null && !model.EconomySubject.Equals(""))
            {
                budgetCondition = budgetCondition + "and ECONOMY_SUBJECT=@ECONOMY_SUBJECT ";
                pCollection.Add(new QueryParameter("ECONOMY_SUBJECT", model.EconomySubject));
            }
            if (model.IncomeSubject != null && !model.IncomeSubject.Equals(""))
            {
                budgetCondition = budgetCondition + "and INCOME_SUBJECT=@INCOME_SUBJECT ";
                pCollection.Add(new QueryParameter("INCOME_SUBJECT", model.IncomeSubject));
            }
            if (model.BudgetSubtype != null && !model.BudgetSubtype.Equals(""))
            {
                budgetCondition = budgetCondition + "and BUDGET_SUBTYPE=@BUDGET_SUBTYPE ";
                pCollection.Add(new QueryParameter("BUDGET_SUBTYPE", model.BudgetSubtype));
            }
            if (model.IsImport != null && !model.IsImport.Equals(""))
            {
                budgetCondition = budgetCondition + "and IS_IMPORT=@IS_IMPORT ";
                pCollection.Add(new QueryParameter("IS_IMPORT", model.IsImport));
            }
            if (model.BudgetType != null && !model.BudgetType.Equals(""))
            {
                budgetCondition = budgetCondition + "and BUDGET_TYPE=@BUDGET_TYPE ";
                pCollection.Add(new QueryParameter("BUDGET_TYPE", model.BudgetType));
            }
            if (model.YssBudgetCode != null && !model.YssBudgetCode.Equals(""))
            {
                budgetCondition = budgetCondition + "and YSS_BUDGET_CODE=@YSS_BUDGET_CODE ";
                pCollection.Add(new QueryParameter("YSS_BUDGET_CODE", model.YssBudgetCode));
            }
            if (model.SubProjectCategory != null && !model.SubProjectCategory.Equals(""))
            {
                budgetCondition = budgetCondition + "and SUB_PROJECT_CATEGORY=@SUB_PROJECT_CATEGORY ";
                pCollection.Add(new QueryParameter("SUB_PROJECT_CATEGORY", model.SubProjectCategory));
            }
            if (model.EconomySubjectName != null && !model.EconomySubjectName.Equals(""))
            {
                budgetCondition = budgetCondition + "and ECONOMY_SUBJECT_NAME=@ECONOMY_SUBJECT_NAME ";
                pCollection.Add(new QueryParameter("ECONOMY_SUBJECT_NAME", model.EconomySubjectName));
            }
            // Throws if no field of model is filled, because the parameter collection is then
            // empty.
            DataTable dt = SelectByCondation(budgetCondition, pCollection);
            // The result is an empty list, never null, when nothing matches.
            List<ZENROVIA.Financial.Model.BudgetInfoModel> budgetInfoModelList = new List<ZENROVIA.Financial.Model.BudgetInfoModel>();
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    budgetInfoModelList.Add(DataRowToModel(row));
                }
            }
            return budgetInfoModelList;
        }
        /// <summary>
        /// Single-row lookup with no base restriction. " 1=1 " only gives the appended "and"
        /// clauses something to follow, so IS_CHAI and the government total are not checked. Unlike
        /// the other three matchers, it has no BudgetType filter.
        /// </summary>
        public BudgetInfoModel SelectOneByFourConditionAllType(BudgetInfoModel model)
        {

            QueryParameterCollection pCollection = new QueryParameterCollection();
            string budgetCondition = " 1=1 ";
            if (model.BudgetSourde != null && !model.BudgetSourde.Equals(""))
            {
                budgetCondition = budgetCondition + " and BUDGET_SOURDE=@BUDGET_SOURDE ";
                pCollection.Add(new QueryParameter("BUDGET_SOURDE", model.BudgetSourde));
            }
            if (model.PurProCode != null && !model.PurProCode.Equals(""))
            {
                budgetCondition = budgetCondition + " and PUR_PRO_CODE=@PUR_PRO_CODE ";
                pCollection.Add(new QueryParameter("PUR_PRO_CODE", model.PurProCode));
            }
            if (model.SecurityLevelType != null && !model.SecurityLevelType.Equals(""))
            {
                budgetCondition = budgetCondition + "and SECURITY_LEVEL_TYPE=@SECURITY_LEVEL_TYPE ";
                pCollection.Add(new QueryParameter("SECURITY_LEVEL_TYPE", model.SecurityLevelType));
            }
            if (model.PayKind != null && !model.PayKind.Equals(""))
            {
                budgetCondition = budgetCondition + "and PAY_KIND=@PAY_KIND ";
                pCollection.Add(new QueryParameter("PAY_KIND", model.PayKind));
            }
            if (model.FundType != null && !model.FundType.Equals(""))
            {
                budgetCondition = budgetCondition + "and FUND_TYPE=@FUND_TYPE ";
                pCollection.Add(new QueryParameter("FUND_TYPE", model.FundType));
            }
            if (model.OrgCode != null && !model.OrgCode.Equals(""))
            {
                budgetCondition = budgetCondition + "and ORG_CODE=@ORG_CODE ";
                pCollection.Add(new QueryParameter("ORG_CODE", model.OrgCode));
            }
            if (model.GpmsYear != null && !model.GpmsYear.Equals(""))
            {
                budgetCondition = budgetCondition + "and GPMS_YEAR=@GPMS_YEAR ";
                pCollection.Add(new QueryParameter("GPMS_YEAR", model.GpmsYear));
            }
            if (model.FunctionSubject != null && !model.FunctionSubject.Equals(""))
            {
                budgetCondition = budgetCondition + "and FUNCTION_SUBJECT=@FUNCTION_SUBJECT ";
                pCollection.Add(new QueryParameter("FUNCTION_SUBJECT", model.FunctionSubject));
            }
            if (model.EconomySubject != null && !model.EconomySubject.Equals(""))
            {
                budgetCondition = budgetCondition + "and ECONOMY_SUBJECT=@ECONOMY_SUBJECT ";
                pCollection.Add(new QueryParameter("ECONOMY_SUBJECT", model.EconomySubject));
            }
            if (model.IncomeSubject != null && !model.IncomeSubject.Equals(""))
            {
                budgetCondition = budgetCondition + "and INCOME_SUBJECT=@INCOME_SUBJECT ";
                pCollection.Add(new QueryParameter("INCOME_SUBJECT", model.IncomeSubject));
            }
            if (model.BudgetSubtype != null && !model.BudgetSubtype.Equals(""))
            {
                budgetCondition = budgetCondition + "and BUDGET_SUBTYPE=@BUDGET_SUBTYPE ";
                pCollection.Add(new QueryParameter("BUDGET_SUBTYPE", model.BudgetSubtype));
            }
            if (model.IsImport != null && !model.IsImport.Equals(""))
            {
                budgetCondition = budgetCondition + "and IS_IMPORT=@IS_IMPORT ";
                pCollection.Add(new QueryParameter("IS_IMPORT", model.IsImport));
            }
            if (model.YssBudgetCode != null && !model.YssBudgetCode.Equals(""))
            {
                budgetCondition = budgetCondition + "and YSS_BUDGET_CODE=@YSS_BUDGET_CODE ";
                pCollection.Add(new QueryParameter("YSS_BUDGET_CODE", model.YssBudgetCode));
            }
            if (model.SubProjectCategory != null && !model.SubProjectCategory.Equals(""))
            {
                budgetCondition = budgetCondition + "and SUB_PROJECT_CATEGORY=@SUB_PROJECT_CATEGORY ";
                pCollection.Add(new QueryParameter("SUB_PROJECT_CATEGORY", model.SubProjectCategory));
            }
            if (model.EconomySubjectName != null && !model.EconomySubjectName.Equals(""))
            {
                budgetCondition = budgetCondition + "and ECONOMY_SUBJECT_NAME=@ECONOMY_SUBJECT_NAME ";
                pCollection.Add(new QueryParameter("ECONOMY_SUBJECT_NAME", model.EconomySubjectName));
            }
            // Throws when no field is filled, since the collection is then empty. Otherwise it
            // returns the first matching row, in database order, or null.
            DataTable dt = SelectByCondation(budgetCondition, pCollection);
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
        /// 根据实体查询预算信息(预算社会性需求中使用)
        /// </summary>
        /// <returns>预算数据</returns>
        public List<BudgetInfoModel> SelectAllByFourConditionAllType(BudgetInfoModel model)
        {

            // All-rows variant. It keeps the positive GOV_PUR_TOTAL_AMOUNT requirement but drops
            // the IS_CHAI restriction of SelectAllByFourCondition, and it includes the BudgetType
            // filter.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            string budgetCondition = " GOV_PUR_TOTAL_AMOUNT>0  ";
            if (model.BudgetSourde != null && !model.BudgetSourde.Equals(""))
            {
                budgetCondition = budgetCondition + " and BUDGET_SOURDE=@BUDGET_SOURDE ";
                pCollection.Add(new QueryParameter("BUDGET_SOURDE", model.BudgetSourde));
            }
            if (model.PurProCode != null && !model.PurProCode.Equals(""))
            {
                budgetCondition = budgetCondition + " and PUR_PRO_CODE=@PUR_PRO_CODE ";
                pCollection.Add(new QueryParameter("PUR_PRO_CODE", model.PurProCode));
            }
            if (model.SecurityLevelType != null && !model.SecurityLevelType.Equals(""))
            {
                budgetCondition = budgetCondition + "and SECURITY_LEVEL_TYPE=@SECURITY_LEVEL_TYPE ";
                pCollection.Add(new QueryParameter("SECURITY_LEVEL_TYPE", model.SecurityLevelType));
            }
            if (model.PayKind != null && !model.PayKind.Equals(""))
            {
                budgetCondition = budgetCondition + "and PAY_KIND=@PAY_KIND ";
                pCollection.Add(new QueryParameter("PAY_KIND", model.PayKind));
            }
            if (model.FundType != null && !model.FundType.Equals(""))
            {
                budgetCondition = budgetCondition + "and FUND_TYPE=@FUND_TYPE ";
                pCollection.Add(new QueryParameter("FUND_TYPE", model.FundType));
            }
            if (model.OrgCode != null && !model.OrgCode.Equals(""))
            {
                budgetCondition = budgetCondition + "and ORG_CODE=@ORG_CODE ";
                pCollection.Add(new QueryParameter("ORG_CODE", model.OrgCode));
            }
            if (model.GpmsYear != null && !model.GpmsYear.Equals(""))
            {
                budgetCondition = budgetCondition + "and GPMS_YEAR=@GPMS_YEAR ";
                pCollection.Add(new QueryParameter("GPMS_YEAR", model.GpmsYear));
            }
            if (model.FunctionSubject != null && !model.FunctionSubject.Equals(""))
            {
                budgetCondition = budgetCondition + "and FUNCTION_SUBJECT=@FUNCTION_SUBJECT ";
                pCollection.Add(new QueryParameter("FUNCTION_SUBJECT", model.FunctionSubject));
            }
            if (model.EconomySubject != null && !model.EconomySubject.Equals(""))
            {
                budgetCondition = budgetCondition + "and ECONOMY_SUBJECT=@ECONOMY_SUBJECT ";
                pCollection.Add(new QueryParameter("ECONOMY_SUBJECT", model.EconomySubject));
            }
            if (model.IncomeSubject != null && !model.IncomeSubject.Equals(""))
            {
                budgetCondition = budgetCondition + "and INCOME_SUBJECT=@INCOME_SUBJECT ";
                pCollection.Add(new QueryParameter("INCOME_SUBJECT", model.IncomeSubject));
            }
            if (model.BudgetSubtype != null && !model.BudgetSubtype.Equals(""))
            {
                budgetCondition = budgetCondition + "and BUDGET_SUBTYPE=@BUDGET_SUBTYPE ";
                pCollection.Add(new QueryParameter("BUDGET_SUBTYPE", model.BudgetSubtype));
            }
            if (model.IsImport != null && !model.IsImport.Equals(""))
            {
                budgetCondition = budgetCondition + "and IS_IMPORT=@IS_IMPORT ";
                pCollection.Add(new QueryParameter("IS_IMPORT", model.IsImport));
            }
            if (model.YssBudgetCode != null && !model.YssBudgetCode.Equals(""))
            {
                budgetCondition = budgetCondition + "and YSS_BUDGET_CODE=@YSS_BUDGET_CODE ";
                pCollection.Add(new QueryParameter("YSS_BUDGET_CODE", model.YssBudgetCode));
            }
            if (model.SubProjectCategory != null && !model.SubProjectCategory.Equals(""))
            {
                budgetCondition = budgetCondition + "and SUB_PROJECT_CATEGORY=@SUB_PROJECT_CATEGORY ";
                pCollection.Add(new QueryParameter("SUB_PROJECT_CATEGORY", model.SubProjectCategory));
            }
            if (model.EconomySubjectName != null && !model.EconomySubjectName.Equals(""))
            {
                budgetCondition = budgetCondition + "and ECONOMY_SUBJECT_NAME=@ECONOMY_SUBJECT_NAME ";
                pCollection.Add(new QueryParameter("ECONOMY_SUBJECT_NAME", model.EconomySubjectName));
            }
            DataTable dt = SelectByCondation(budgetCondition, pCollection);
            List<ZENROVIA.Financial.Model.BudgetInfoModel> budgetInfoModelList = new List<ZENROVIA.Financial.Model.BudgetInfoModel>();
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    budgetInfoModelList.Add(DataRowToModel(row));
                }
            }
            // The result is an empty list, never null, when nothing matches.
            return budgetInfoModelList;
        }
        /// <summary>
        /// 根据上层预算编号和预算单位编码查询预算信息(预算调整中使用)
        /// </summary>
        /// <returns>预算数据</returns>
        public BudgetInfoModel SelectByParentAndUnit(string parent,string unit)
        {
            // Looks up the budget whose parent is parent and whose ORG_CODE is unit. Only the
            // first match is returned, and null when there is none.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            string budgetCondition = "BUDGET_PARENT_ID=@BUDGET_PARENT_ID and ORG_CODE=@ORG_CODE ";
            pCollection.Add(new QueryParameter("BUDGET_PARENT_ID", parent));
            pCollection.Add(new QueryParameter("ORG_CODE", unit));
            DataTable dt = SelectByCondation(budgetCondition, pCollection);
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
        /// 根据年初始化BUDGET_INFO的所有是否临时调剂数据标记
        /// </summary>
        /// <param name="year">年</param>
        public void updateTempFlagByYear(int year)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            // The year is bound as a string and compared with YEAR(GPMS_YEAR), the same form the
            // page queries use.
            collection.Add(new QueryParameter("@GPMS_YEAR", year.ToString()));

            // Marks as temporary every budget of that year that is either imported with self
            // budget type 'yslx005' or of budget type 'zblx002'. Other rows are left as they are
            // rather than reset to '0', so marks set earlier stay. The page queries given TempFlag
            // "0" then hide the marked rows.
            string sql = @"update BUDGET_INFO set TEMP_FLAG='1'  where YEAR(GPMS_YEAR) = @GPMS_YEAR and ((IS_IMPORT='1' and SELF_BUDGET_TYPE='yslx005') or BUDGET_TYPE='zblx002') ";
            DataAccess.ExecuteNonQuery(sql, collection);
        }
        /// <summary>
        /// 为其他包提供的接口，得到指定预算编码的所有预算信息
        /// </summary>
        /// <param name="pCodeList">预算编码列表</param>
        /// <returns>预算信息列表</returns>
        public List<BudgetInfoModel> SelectByBudgetCodes(List<string> pCodeList)
        {
            // Returns null, not an empty list, for a null or empty code list.
            List<BudgetInfoModel> budgetList = null;
            
            if (pCodeList != null && pCodeList.Count > 0)
            {
                budgetList = new List<BudgetInfoModel>();
                BudgetInfoModel model = null;

                // Runs one query per code and keeps the results in pCodeList order. Unknown codes
                // are skipped, and a repeated code gives a repeated model.
                foreach (string s in pCodeList)
                {
                    model = this.SelectOneByPrimary(s);
                    if (model != null)
                    {
                        budgetList.Add(model);
                    }
                }
            }

            return budgetList;
        }
        /// <summary>
        /// 通过父编码去得到下面的科目（预算调整中的）
        /// </summary>
        /// <param name="budgetCode">上层预算编号</param>
        /// <returns>下层预算数据</returns>
        public DataTable SelectByParentCode(string budgetCode)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add(new QueryParameter("@BUDGET_PARENT_ID", budgetCode));
            // ORG_CODE, PUR_UNIT_ID and BUG_RAL_TREE_CODE come from b and are aliased back to
            // their plain names because PURCHASE_UNIT has columns with the same names. UNIT_NAME
            // comes from the joined unit. No DATA_SIGN filter applies.
            string sql = @"select b.[BUDGET_CODE],[PUR_PRO_ID],[PUR_PRO_CODE],[PUR_PRO_NAME],[INDEX_FILE_CODE],b.[ORG_CODE] as ORG_CODE,[BUDGET_TOTAL_AMOUNT],[PROJECT_TYPE],[GOODS_TYPE],[SERVICE_TYPE],[GPMS_YEAR],[PAY_KIND],[BUDGET_SOURDE],[FUND_TYPE],[SECURITY_LEVEL_TYPE],[BUDGET_TYPE],[FUNCTION_SUBJECT],[ECONOMY_SUBJECT],[INCOME_SUBJECT],[BUDGET_SUBTYPE],[USABLE_AMOUNT],[DATA_SIGN],b.[PUR_UNIT_ID] as PUR_UNIT_ID,[IS_IMPORT],b.[BUG_RAL_TREE_CODE] as BUG_RAL_TREE_CODE,[GOV_PUR_TOTAL_AMOUNT],[USABLE_PROJECT_TYPE],[USABLE_GOODS_TYPE],[USABLE_SERVICE_TYPE],[function_subject_name],[SELF_BUDGET_TYPE],[BUDGET_PARENT_ID],[IS_SOCK],[IS_CHAI],[ASSIGN_REC_ID],[UNIT_NAME] from BUDGET_INFO b left join PURCHASE_UNIT p on b.PUR_UNIT_ID=p.PUR_UNIT_ID ";
            sql+=" where b.BUDGET_PARENT_ID=@BUDGET_PARENT_ID";
            // A code with no child budgets gives an empty table.
            DataTable t = DataAccess.ExecuteDataset(sql, collection).Tables[0];
            return t;
        }

        /// <summary>
        /// 得到指定资金性质预算的政府采购总额
        /// </summary>
        /// <returns>政府采购总额</returns>
        public string GetAllBudgetInfosTotalAmount()
        {
            System.Text.StringBuilder strQuery = new System.Text.StringBuilder();
            // Sums the government purchase totals over all rows with DATA_SIGN '1' and fund type
            // zjxz001, zjxz002 or zjxz003, with no unit or year scoping.
            strQuery.Append(@"select sum(GOV_PUR_TOTAL_AMOUNT)");
            strQuery.Append(@" from BUDGET_INFO");
            strQuery.Append(@" where BUDGET_INFO.DATA_SIGN='1' AND  (FUND_TYPE = 'zjxz001' or FUND_TYPE = 'zjxz002' or FUND_TYPE = 'zjxz003')");

            // Reads the single cell of the aggregate row. With no matching rows SUM yields null
            // and the cell converts to a non-numeric string, so callers must not assume a number.
            return DataAccess.ExecuteDataset(strQuery.ToString()).Tables[0].Rows[0][0].ToString();
        }

        /// <summary>
        /// 根据计划编码查询预算编号集合
        /// </summary>
        /// <param name="planID">采购信息ID</param>
        /// <returns>预算编码列表</returns>
        public List<string> SelectIDsByRepPlanID(string planID)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            // This Add overload takes a name without @ and the value directly.
            collection.Add("PlanID", planID);

            StringBuilder strSQL = new StringBuilder();
            // Returns the codes of BUDGET_INFO rows that BUDGET_PURPLAN links to the plan. Codes
            // in BUDGET_PURPLAN without a BUDGET_INFO row are dropped, and each BUDGET_INFO row
            // appears once however many plan rows name it.
            strSQL.AppendFormat("SELECT BUDGET_CODE from {0}", TableName); strSQL.AppendLine();
            strSQL.AppendLine("where BUDGET_CODE in");
            strSQL.AppendLine("(");
            strSQL.AppendLine("select BUDGET_CODE from BUDGET_PURPLAN");
            strSQL.AppendLine("where PURCHASE_PLAN_ID = @PlanID)");

            DataSet ds = DataAccess.ExecuteDataset(strSQL.ToString(), collection);

            // Returns null only when no result table comes back. A plan with no budgets yields an
            // empty list.
            if (ds == null || ds.Tables == null || ds.Tables.Count == 0)
            {
                return null;
            }
            else
            {
                List<string> budgetCodes = new List<string>();

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    budgetCodes.Add(dr[0].ToString());
                }
                return budgetCodes;
            }
        }

        /// <summary>
        /// 经济科目调整选择预算信息需查询数据
        /// </summary>
        /// <param name="purchaseUnit">单位实体</param>
        /// <returns>预算年份列表</returns>
        public List<DateTime> SelectBudgetYears(PurchaseUnitModel purchaseUnit)
        {
            // Uses the same exact-or-"001" tree-code scope as the page queries, without any
            // DATA_SIGN filter.
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add(new QueryParameter("@BUG_RAL_TREE_CODE", purchaseUnit.BugRalTreeCode));
            collection.Add(new QueryParameter("@BUG_RAL_TREE_CODE_SUB", purchaseUnit.BugRalTreeCode + "001"));

            var strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT DISTINCT BG.GPMS_YEAR");
            strSQL.AppendFormat("FROM {0} BG LEFT JOIN PURCHASE_UNIT PU ON BG.PUR_UNIT_ID = PU.PUR_UNIT_ID", TableName); strSQL.AppendLine();
            // The WHERE tests PU columns, so budgets whose unit row is missing drop out even
            // though the join is a left join.
            strSQL.Append("WHERE PU.BUG_RAL_TREE_CODE = @BUG_RAL_TREE_CODE OR PU.BUG_RAL_TREE_CODE = @BUG_RAL_TREE_CODE_SUB"); strSQL.AppendLine();
            strSQL.Append("ORDER BY BG.GPMS_YEAR");

            DataSet ds = DataAccess.ExecuteDataset(strSQL.ToString(), collection);
            // No rows gives null rather than an empty list.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            else
            {
                var dtYears = new List<DateTime>();
                DateTime? dtValue;
                DateTime dtItem;
                foreach (var row in ds.Tables[0].Rows)
                {
                    // Rows whose value does not convert to a date are skipped.
                    dtValue = ((DataRow)row)[0].ConvertToNullableDateTime();
                    if (dtValue != null)
                    {
                        // Each date is reduced to 1 January of its year and then deduplicated,
                        // because DISTINCT compares full dates. Two GPMS_YEAR values in the same
                        // year give one entry. The ascending ORDER BY keeps the list in year
                        // order.
                        dtItem = new DateTime(dtValue.Value.Year, 1, 1);
                        if (!dtYears.Contains(dtItem)) { dtYears.Add(dtItem); }
                    }
                }

                return dtYears;
            }
        }
       
        /// <summary>
        /// 得到分配结果的预算信息列表
        /// </summary>
        /// <param name="assignRecId">分配结果码</param>
        /// <returns>预算数据实体列表</returns>
        public List<BudgetInfoModel> SelectByAssignRecId(string assignRecId)
        {
            // Returns an empty list, not null, when no budget carries assignRecId.
            List<BudgetInfoModel> returnBudgetInfos = new List<BudgetInfoModel>();

            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add(new QueryParameter("@ASSIGN_REC_ID", assignRecId));
            // select * fetches every column, so DataRowToModel fills every field it knows about.
            string strCondation = "select * from BUDGET_INFO where ASSIGN_REC_ID=@ASSIGN_REC_ID";

            DataTable dt = DataAccess.ExecuteDataset(strCondation.ToString(), collection).Tables[0];

            if (dt != null)
            {
                BudgetInfoModel budginfomodel;
                foreach (DataRow row in dt.Rows)
                {
                    budginfomodel = DataRowToModel(row);
                    if (budginfomodel != null)
                    {
                        returnBudgetInfos.Add(budginfomodel); 
                    }
                }
            }
              return returnBudgetInfos;
    }

        /// <summary>
        /// 得到分配结果的预算信息列表
        /// </summary>
        /// <param name="assignRecId">分配结果码</param>
        /// <returns>预算数据datatable</returns>
        public DataTable SelectDataTableByAssignRecId(string assignRecId)
        { 

            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add(new QueryParameter("@ASSIGN_REC_ID", assignRecId));
            // Same column set and unit join as SelectByParentCode, keyed by ASSIGN_REC_ID and
            // sorted by PUR_PRO_CODE, with UNIT_NAME taken from the joined unit.
            string strCondation = "select [BUDGET_CODE],[PUR_PRO_ID],[PUR_PRO_CODE],[PUR_PRO_NAME],[INDEX_FILE_CODE],b.[ORG_CODE] as ORG_CODE,[BUDGET_TOTAL_AMOUNT],[PROJECT_TYPE],[GOODS_TYPE],[SERVICE_TYPE],[GPMS_YEAR],[PAY_KIND],[BUDGET_SOURDE],[FUND_TYPE],[SECURITY_LEVEL_TYPE],[BUDGET_TYPE],[FUNCTION_SUBJECT],[ECONOMY_SUBJECT],[INCOME_SUBJECT],[BUDGET_SUBTYPE],[USABLE_AMOUNT],[DATA_SIGN],b.[PUR_UNIT_ID] as PUR_UNIT_ID,[IS_IMPORT],b.[BUG_RAL_TREE_CODE] as BUG_RAL_TREE_CODE,[GOV_PUR_TOTAL_AMOUNT],[USABLE_PROJECT_TYPE],[USABLE_GOODS_TYPE],[USABLE_SERVICE_TYPE],[function_subject_name],[SELF_BUDGET_TYPE],[BUDGET_PARENT_ID],[IS_SOCK],[IS_CHAI],[ASSIGN_REC_ID],[UNIT_NAME] from BUDGET_INFO b left join PURCHASE_UNIT p on b.PUR_UNIT_ID=p.PUR_UNIT_ID " +
                            " where b.ASSIGN_REC_ID=@ASSIGN_REC_ID order by [PUR_PRO_CODE]";



            DataTable dt = DataAccess.ExecuteDataset(strCondation.ToString(), collection).Tables[0];

            return dt;
        }
        /// <summary>
        ///根据分配结果码联动删除方法
        /// </summary>
        /// <param name="assignRecId">结果码</param>
        public void DeleteByAssignRecId(string assignRecId)
        {

            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add(new QueryParameter("@ASSIGN_REC_ID", assignRecId));
            // Removes every budget tied to assignRecId in one statement, using the Access delete *
            // form. No count is returned, so callers cannot tell how many rows went.
            string strDeleteSql = "delete * from BUDGET_INFO where ASSIGN_REC_ID=@ASSIGN_REC_ID";
            DataAccess.ExecuteNonQuery(strDeleteSql.ToString(), collection);
        }



        /// <summary>
        /// Parameterless constructor that relies on DalBase's parameterless constructor for its
        /// data access.
        /// </summary>
        public BudgetInfoDal()
        {
        }

        /// <param name="pDataaccess">数据库访问实体</param>
        public BudgetInfoDal(IDataAccess pDataaccess) : base(pDataaccess) { }


        /// <summary>
        /// 得到所有的数据
        /// </summary>
        /// <returns>所有的BudgetInfoModel的列表</returns>
        public List<BudgetInfoModel> SelectAll()
        {
            // Reads every row of the table, with no DATA_SIGN filter.
            string strSQL = string.Empty;

            DataTable dt = null;
            try
            {

                // Both branches build the same text, so the database type does not change the
                // query.
                if (PersistenceProperty.DatabaseType == DatabaseType.AccessDB)
                {
                    strSQL = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    strSQL = string.Format("select {0} from {1}", ColNames, TableName);
                }
                dt = DataAccess.ExecuteDataset(strSQL).Tables[0];
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so unlike SelectBudgetByPurUnitCode this
                // method never returns null.
                Log.Error(string.Format("{0}->SelectAll:\nSQL:{1}", typeof(BudgetInfoDal).Name, ex.Message, strSQL));
                throw ex;
            }
            finally
            {

            }

            // The list capacity is preset to the row count, and each row becomes one model.
            List<BudgetInfoModel> list = new List<BudgetInfoModel>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(DataRowToModel(dr));
            }

            return list;

        }

        /// <param name="pCondation">查询条件表达式</param>
        /// <param name="pCollection">参数集合</param>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Central lookup shared by the model finders. A condition with no parameters is
            // refused, so even a fixed test such as " 1=1 " needs at least one bound value to run.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception(this.GetType().Name + @"->SelectByCondation[0]->查询条件不能为空。");
            }
            string strSQL = string.Empty;

            DataTable dt = null;
            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.AccessDB)
                {
                    // pCondation is inserted as text after WHERE, and values must arrive through
                    // pCollection placeholders. Both branches produce the same SQL.
                    strSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    strSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                dt = DataAccess.ExecuteDataset(strSQL, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                // Failures are logged together with the SQL and rethrown.
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", typeof(BudgetInfoDal).Name, ex.Message, strSQL));
                throw ex;
            }
            finally
            {

            }

            return dt;

        }


        /// <param name="pBudgetCode">预算编码</param>
        public BudgetInfoModel SelectOneByPrimary(string pBudgetCode)
        {
            // Returns null when no row has the code; if several rows did, the first returned row
            // is used.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@BUDGET_CODE", pBudgetCode);

            DataTable dt = SelectByCondation("BUDGET_CODE=@BUDGET_CODE", pCollection);
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <param name="pBudgetInfo">源Model实体</param>
        public bool Insert(BudgetInfoModel pBudgetInfo)
        {
            // Writes every column and returns true when at least one row was inserted. Database
            // errors are logged and rethrown.
            bool result = false;
            string strSQL = string.Empty;

            // Forty placeholders in ColNames order. The parameter additions below follow the same
            // order.
            string pValues = "@BUDGET_CODE,@PUR_PRO_ID,@PUR_PRO_CODE,@PUR_PRO_NAME,@INDEX_FILE_CODE,@ORG_CODE,@BUDGET_TOTAL_AMOUNT,@PROJECT_TYPE,@GOODS_TYPE,@SERVICE_TYPE,@GPMS_YEAR,@PAY_KIND,@BUDGET_SOURDE,@FUND_TYPE,@SECURITY_LEVEL_TYPE,@BUDGET_TYPE,@FUNCTION_SUBJECT,@ECONOMY_SUBJECT,@INCOME_SUBJECT,@BUDGET_SUBTYPE,@USABLE_AMOUNT,@DATA_SIGN,@PUR_UNIT_ID,@IS_IMPORT,@BUG_RAL_TREE_CODE,@GOV_PUR_TOTAL_AMOUNT,@USABLE_PROJECT_TYPE,@USABLE_GOODS_TYPE,@USABLE_SERVICE_TYPE,@function_subject_name,@SELF_BUDGET_TYPE,@BUDGET_PARENT_ID,@IS_SOCK,@IS_CHAI,@ASSIGN_REC_ID,@TEMP_FLAG,@YSS_BUDGET_CODE,@SUB_PROJECT_CATEGORY,@ECONOMY_SUBJECT_NAME,@IS_AVAILABLE";
            string pColNames = ColNames;
            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.AccessDB)
                {
                    strSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, pColNames, pValues);
                }
                else
                {
                    strSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, pColNames, pValues);
                }

                QueryParameterCollection pCollection = new QueryParameterCollection();

                // Empty strings are set to null on the passed model itself, so the caller's object
                // changes and the column is stored as NULL rather than as an empty string. The key
                // gets the same treatment here.
                if (pBudgetInfo.BudgetCode != null && pBudgetInfo.BudgetCode.Length == 0)
                {
                    pBudgetInfo.BudgetCode = null;
                }
                pCollection.Add("@BUDGET_CODE", pBudgetInfo.BudgetCode);
                if (pBudgetInfo.PurProId != null && pBudgetInfo.PurProId.Length == 0)
                {
                    pBudgetInfo.PurProId = null;
                }
                pCollection.Add("@PUR_PRO_ID", pBudgetInfo.PurProId);
                if (pBudgetInfo.PurProCode != null && pBudgetInfo.PurProCode.Length == 0)
                {
                    pBudgetInfo.PurProCode = null;
                }
                pCollection.Add("@PUR_PRO_CODE", pBudgetInfo.PurProCode);
                if (pBudgetInfo.PurProName != null && pBudgetInfo.PurProName.Length == 0)
                {
                    pBudgetInfo.PurProName = null;
                }
                pCollection.Add("@PUR_PRO_NAME", pBudgetInfo.PurProName);
                if (pBudgetInfo.IndexFileCode != null && pBudgetInfo.IndexFileCode.Length == 0)
                {
                    pBudgetInfo.IndexFileCode = null;
                }
                pCollection.Add("@INDEX_FILE_CODE", pBudgetInfo.IndexFileCode);
                if (pBudgetInfo.OrgCode != null && pBudgetInfo.OrgCode.Length == 0)
                {
                    pBudgetInfo.OrgCode = null;
                }
                pCollection.Add("@ORG_CODE", pBudgetInfo.OrgCode);
                // Numeric amounts and GpmsYear are bound as they are, without the empty-to-null
                // step.
                pCollection.Add("@BUDGET_TOTAL_AMOUNT", pBudgetInfo.BudgetTotalAmount);
                pCollection.Add("@PROJECT_TYPE", pBudgetInfo.ProjectType);
                pCollection.Add("@GOODS_TYPE", pBudgetInfo.GoodsType);
                pCollection.Add("@SERVICE_TYPE", pBudgetInfo.ServiceType);
                pCollection.Add("@GPMS_YEAR", pBudgetInfo.GpmsYear);
                if (pBudgetInfo.PayKind != null && pBudgetInfo.PayKind.Length == 0)
                {
                    pBudgetInfo.PayKind = null;
                }
                pCollection.Add("@PAY_KIND", pBudgetInfo.PayKind);
                if (pBudgetInfo.BudgetSourde != null && pBudgetInfo.BudgetSourde.Length == 0)
                {
                    pBudgetInfo.BudgetSourde = null;
                }
                pCollection.Add("@BUDGET_SOURDE", pBudgetInfo.BudgetSourde);
                if (pBudgetInfo.FundType != null && pBudgetInfo.FundType.Length == 0)
                {
                    pBudgetInfo.FundType = null;
                }
                pCollection.Add("@FUND_TYPE", pBudgetInfo.FundType);
                if (pBudgetInfo.SecurityLevelType != null && pBudgetInfo.SecurityLevelType.Length == 0)
                {
                    pBudgetInfo.SecurityLevelType = null;
                }
                pCollection.Add("@SECURITY_LEVEL_TYPE", pBudgetInfo.SecurityLevelType);
                if (pBudgetInfo.BudgetType != null && pBudgetInfo.BudgetType.Length == 0)
                {
                    pBudgetInfo.BudgetType = null;
                }
                pCollection.Add("@BUDGET_TYPE", pBudgetInfo.BudgetType);
                if (pBudgetInfo.FunctionSubject != null && pBudgetInfo.FunctionSubject.Length == 0)
                {
                    pBudgetInfo.FunctionSubject = null;
                }
                pCollection.Add("@FUNCTION_SUBJECT", pBudgetInfo.FunctionSubject);
                if (pBudgetInfo.EconomySubject != null && pBudgetInfo.EconomySubject.Length == 0)
                {
                    pBudgetInfo.EconomySubject = null;
                }
                pCollection.Add("@ECONOMY_SUBJECT", pBudgetInfo.EconomySubject);
                if (pBudgetInfo.IncomeSubject != null && pBudgetInfo.IncomeSubject.Length == 0)
                {
                    pBudgetInfo.IncomeSubject = null;
                }
                pCollection.Add("@INCOME_SUBJECT", pBudgetInfo.IncomeSubject);
                if (pBudgetInfo.BudgetSubtype != null && pBudgetInfo.BudgetSubtype.Length == 0)
                {
                    pBudgetInfo.BudgetSubtype = null;
                }
                pCollection.Add("@BUDGET_SUBTYPE", pBudgetInfo.BudgetSubtype);
                pCollection.Add("@USABLE_AMOUNT", pBudgetInfo.UsableAmount);
                if (pBudgetInfo.DataSign != null && pBudgetInfo.DataSign.Length == 0)
                {
                    pBudgetInfo.DataSign = null;
                }
                pCollection.Add("@DATA_SIGN", pBudgetInfo.DataSign);
                if (pBudgetInfo.PurUnitId != null && pBudgetInfo.PurUnitId.Length == 0)
                {
                    pBudgetInfo.PurUnitId = null;
                }
                pCollection.Add("@PUR_UNIT_ID", pBudgetInfo.PurUnitId);
                if (pBudgetInfo.IsImport != null && pBudgetInfo.IsImport.Length == 0)
                {
                    pBudgetInfo.IsImport = null;
                }
                pCollection.Add("@IS_IMPORT", pBudgetInfo.IsImport);
                if (pBudgetInfo.BugRalTreeCode != null && pBudgetInfo.BugRalTreeCode.Length == 0)
                {
                    pBudgetInfo.BugRalTreeCode = null;
                }
                pCollection.Add("@BUG_RAL_TREE_CODE", pBudgetInfo.BugRalTreeCode);
                pCollection.Add("@GOV_PUR_TOTAL_AMOUNT", pBudgetInfo.GovPurTotalAmount);
                pCollection.Add("@USABLE_PROJECT_TYPE", pBudgetInfo.UsableProjectType);
                pCollection.Add("@USABLE_GOODS_TYPE", pBudgetInfo.UsableGoodsType);
                pCollection.Add("@USABLE_SERVICE_TYPE", pBudgetInfo.UsableServiceType);
                if (pBudgetInfo.FunctionSubjectName != null && pBudgetInfo.FunctionSubjectName.Length == 0)
                {
                    pBudgetInfo.FunctionSubjectName = null;
                }
                pCollection.Add("@function_subject_name", pBudgetInfo.FunctionSubjectName);
                if (pBudgetInfo.SelfBudgetType != null && pBudgetInfo.SelfBudgetType.Length == 0)
                {
                    pBudgetInfo.SelfBudgetType = null;
                }
                pCollection.Add("@SELF_BUDGET_TYPE", pBudgetInfo.SelfBudgetType);
                if (pBudgetInfo.BudgetParentId != null && pBudgetInfo.BudgetParentId.Length == 0)
                {
                    pBudgetInfo.BudgetParentId = null;
                }
                pCollection.Add("@BUDGET_PARENT_ID", pBudgetInfo.BudgetParentId);
                if (pBudgetInfo.IsSock != null && pBudgetInfo.IsSock.Length == 0)
                {
                    pBudgetInfo.IsSock = null;
                }
                pCollection.Add("@IS_SOCK", pBudgetInfo.IsSock);
                if (pBudgetInfo.IsChai != null && pBudgetInfo.IsChai.Length == 0)
                {
                    pBudgetInfo.IsChai = null;
                }
                pCollection.Add("@IS_CHAI", pBudgetInfo.IsChai);
                if (pBudgetInfo.AssignRecId != null && pBudgetInfo.AssignRecId.Length == 0)
                {
                    pBudgetInfo.AssignRecId = null;
                }
                pCollection.Add("@ASSIGN_REC_ID", pBudgetInfo.AssignRecId);
                if (pBudgetInfo.TempFlag != null && pBudgetInfo.TempFlag.Length == 0)
                {
                    pBudgetInfo.TempFlag = null;
                }
                pCollection.Add("@TEMP_FLAG", pBudgetInfo.TempFlag);
                if (pBudgetInfo.YssBudgetCode != null && pBudgetInfo.YssBudgetCode.Length == 0)
                {
                    pBudgetInfo.YssBudgetCode = null;
                }
                pCollection.Add("@YSS_BUDGET_CODE", pBudgetInfo.YssBudgetCode);
                if (pBudgetInfo.SubProjectCategory != null && pBudgetInfo.SubProjectCategory.Length == 0)
                {
                    pBudgetInfo.SubProjectCategory = null;
                }
                pCollection.Add("@SUB_PROJECT_CATEGORY", pBudgetInfo.SubProjectCategory);
                if (pBudgetInfo.EconomySubjectName != null && pBudgetInfo.EconomySubjectName.Length == 0)
                {
                    pBudgetInfo.EconomySubjectName = null;
                }
                pCollection.Add("@ECONOMY_SUBJECT_NAME", pBudgetInfo.EconomySubjectName);
                if (pBudgetInfo.IsAvailable != null && pBudgetInfo.IsAvailable.Length == 0)
                {
                    pBudgetInfo.IsAvailable = null;
                }
                pCollection.Add("@IS_AVAILABLE", pBudgetInfo.IsAvailable);

                // Success means the provider reported at least one affected row.
                result = (DataAccess.ExecuteNonQuery(strSQL, pCollection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", typeof(BudgetInfoDal).Name, ex.Message, strSQL));
                throw ex;
            }
            finally
            {

            }

            return result;

        }

        /// <param name="pBudgetInfo">参数Model实体</param>
        public bool Update(BudgetInfoModel pBudgetInfo)
        {
            // Overwrites every non-key column of the row whose BUDGET_CODE equals the model's
            // code, so a null field on the model clears that column. Returns false when no row has
            // the code, and logs and rethrows database errors.
            bool result = false;
            string strSQL = string.Empty;

            // Thirty-nine SET pairs, covering every ColNames column except BUDGET_CODE, in the
            // same order as the parameter additions below.
            string pSets = "[PUR_PRO_ID]=@PUR_PRO_ID,[PUR_PRO_CODE]=@PUR_PRO_CODE,[PUR_PRO_NAME]=@PUR_PRO_NAME,[INDEX_FILE_CODE]=@INDEX_FILE_CODE,[ORG_CODE]=@ORG_CODE,[BUDGET_TOTAL_AMOUNT]=@BUDGET_TOTAL_AMOUNT,[PROJECT_TYPE]=@PROJECT_TYPE,[GOODS_TYPE]=@GOODS_TYPE,[SERVICE_TYPE]=@SERVICE_TYPE,[GPMS_YEAR]=@GPMS_YEAR,[PAY_KIND]=@PAY_KIND,[BUDGET_SOURDE]=@BUDGET_SOURDE,[FUND_TYPE]=@FUND_TYPE,[SECURITY_LEVEL_TYPE]=@SECURITY_LEVEL_TYPE,[BUDGET_TYPE]=@BUDGET_TYPE,[FUNCTION_SUBJECT]=@FUNCTION_SUBJECT,[ECONOMY_SUBJECT]=@ECONOMY_SUBJECT,[INCOME_SUBJECT]=@INCOME_SUBJECT,[BUDGET_SUBTYPE]=@BUDGET_SUBTYPE,[USABLE_AMOUNT]=@USABLE_AMOUNT,[DATA_SIGN]=@DATA_SIGN,[PUR_UNIT_ID]=@PUR_UNIT_ID,[IS_IMPORT]=@IS_IMPORT,[BUG_RAL_TREE_CODE]=@BUG_RAL_TREE_CODE,[GOV_PUR_TOTAL_AMOUNT]=@GOV_PUR_TOTAL_AMOUNT,[USABLE_PROJECT_TYPE]=@USABLE_PROJECT_TYPE,[USABLE_GOODS_TYPE]=@USABLE_GOODS_TYPE,[USABLE_SERVICE_TYPE]=@USABLE_SERVICE_TYPE,[function_subject_name]=@function_subject_name,[SELF_BUDGET_TYPE]=@SELF_BUDGET_TYPE,[BUDGET_PARENT_ID]=@BUDGET_PARENT_ID,[IS_SOCK]=@IS_SOCK,[IS_CHAI]=@IS_CHAI,[ASSIGN_REC_ID]=@ASSIGN_REC_ID,[TEMP_FLAG]=@TEMP_FLAG,[YSS_BUDGET_CODE]=@YSS_BUDGET_CODE,[SUB_PROJECT_CATEGORY]=@SUB_PROJECT_CATEGORY,[ECONOMY_SUBJECT_NAME]=@ECONOMY_SUBJECT_NAME,[IS_AVAILABLE]=@IS_AVAILABLE";
            string pCondation = "[BUDGET_CODE]=@BUDGET_CODE";
            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.AccessDB)
                {
                    strSQL = string.Format("update {0} set {1} where {2}", TableName, pSets, pCondation);
                }
                else
                {
                    strSQL = string.Format("update {0} set {1} where {2}", TableName, pSets, pCondation);
                }

                QueryParameterCollection pCollection = new QueryParameterCollection();

                // As in Insert, empty strings become null on the passed model before binding.
                if (pBudgetInfo.PurProId != null && pBudgetInfo.PurProId.Length == 0)
                {
                    pBudgetInfo.PurProId = null;
                }
                pCollection.Add("@PUR_PRO_ID", pBudgetInfo.PurProId);
                if (pBudgetInfo.PurProCode != null && pBudgetInfo.PurProCode.Length == 0)
                {
                    pBudgetInfo.PurProCode = null;
                }
                pCollection.Add("@PUR_PRO_CODE", pBudgetInfo.PurProCode);
                if (pBudgetInfo.PurProName != null && pBudgetInfo.PurProName.Length == 0)
                {
                    pBudgetInfo.PurProName = null;
                }
                pCollection.Add("@PUR_PRO_NAME", pBudgetInfo.PurProName);
                if (pBudgetInfo.IndexFileCode != null && pBudgetInfo.IndexFileCode.Length == 0)
                {
                    pBudgetInfo.IndexFileCode = null;
                }
                pCollection.Add("@INDEX_FILE_CODE", pBudgetInfo.IndexFileCode);
                if (pBudgetInfo.OrgCode != null && pBudgetInfo.OrgCode.Length == 0)
                {
                    pBudgetInfo.OrgCode = null;
                }
                pCollection.Add("@ORG_CODE", pBudgetInfo.OrgCode);
                // Numeric amounts and GpmsYear are bound unchanged, so a model holding defaults
                // writes those defaults over the stored values.
                pCollection.Add("@BUDGET_TOTAL_AMOUNT", pBudgetInfo.BudgetTotalAmount);
                pCollection.Add("@PROJECT_TYPE", pBudgetInfo.ProjectType);
                pCollection.Add("@GOODS_TYPE", pBudgetInfo.GoodsType);
                pCollection.Add("@SERVICE_TYPE", pBudgetInfo.ServiceType);
                pCollection.Add("@GPMS_YEAR", pBudgetInfo.GpmsYear);
                if (pBudgetInfo.PayKind != null && pBudgetInfo.PayKind.Length == 0)
                {
                    pBudgetInfo.PayKind = null;
                }
                pCollection.Add("@PAY_KIND", pBudgetInfo.PayKind);
                if (pBudgetInfo.BudgetSourde != null && pBudgetInfo.BudgetSourde.Length == 0)
                {
                    pBudgetInfo.BudgetSourde = null;
                }
                pCollection.Add("@BUDGET_SOURDE", pBudgetInfo.BudgetSourde);
                if (pBudgetInfo.FundType != null && pBudgetInfo.FundType.Length == 0)
                {
                    pBudgetInfo.FundType = null;
                }
                pCollection.Add("@FUND_TYPE", pBudgetInfo.FundType);
                if (pBudgetInfo.SecurityLevelType != null && pBudgetInfo.SecurityLevelType.Length == 0)
                {
                    pBudgetInfo.SecurityLevelType = null;
                }
                pCollection.Add("@SECURITY_LEVEL_TYPE", pBudgetInfo.SecurityLevelType);
                if (pBudgetInfo.BudgetType != null && pBudgetInfo.BudgetType.Length == 0)
                {
                    pBudgetInfo.BudgetType = null;
                }
                pCollection.Add("@BUDGET_TYPE", pBudgetInfo.BudgetType);
                if (pBudgetInfo.FunctionSubject != null && pBudgetInfo.FunctionSubject.Length == 0)
                {
                    pBudgetInfo.FunctionSubject = null;
                }
                pCollection.Add("@FUNCTION_SUBJECT", pBudgetInfo.FunctionSubject);
                if (pBudgetInfo.EconomySubject != null && pBudgetInfo.EconomySubject.Length == 0)
                {
                    pBudgetInfo.EconomySubject = null;
                }
                pCollection.Add("@ECONOMY_SUBJECT", pBudgetInfo.EconomySubject);
                if (pBudgetInfo.IncomeSubject != null && pBudgetInfo.IncomeSubject.Length == 0)
                {
                    pBudgetInfo.IncomeSubject = null;
                }
                pCollection.Add("@INCOME_SUBJECT", pBudgetInfo.IncomeSubject);
                if (pBudgetInfo.BudgetSubtype != null && pBudgetInfo.BudgetSubtype.Length == 0)
                {
                    pBudgetInfo.BudgetSubtype = null;
                }
                pCollection.Add("@BUDGET_SUBTYPE", pBudgetInfo.BudgetSubtype);
                pCollection.Add("@USABLE_AMOUNT", pBudgetInfo.UsableAmount);
                if (pBudgetInfo.DataSign != null && pBudgetInfo.DataSign.Length == 0)
                {
                    pBudgetInfo.DataSign = null;
                }
                pCollection.Add("@DATA_SIGN", pBudgetInfo.DataSign);
                if (pBudgetInfo.PurUnitId != null && pBudgetInfo.PurUnitId.Length == 0)
                {
                    pBudgetInfo.PurUnitId = null;
                }
                pCollection.Add("@PUR_UNIT_ID", pBudgetInfo.PurUnitId);
                if (pBudgetInfo.IsImport != null && pBudgetInfo.IsImport.Length == 0)
                {
                    pBudgetInfo.IsImport = null;
                }
                pCollection.Add("@IS_IMPORT", pBudgetInfo.IsImport);
                if (pBudgetInfo.BugRalTreeCode != null && pBudgetInfo.BugRalTreeCode.Length == 0)
                {
                    pBudgetInfo.BugRalTreeCode = null;
                }
                pCollection.Add("@BUG_RAL_TREE_CODE", pBudgetInfo.BugRalTreeCode);
                pCollection.Add("@GOV_PUR_TOTAL_AMOUNT", pBudgetInfo.GovPurTotalAmount);
                pCollection.Add("@USABLE_PROJECT_TYPE", pBudgetInfo.UsableProjectType);
                pCollection.Add("@USABLE_GOODS_TYPE", pBudgetInfo.UsableGoodsType);
                pCollection.Add("@USABLE_SERVICE_TYPE", pBudgetInfo.UsableServiceType);
                if (pBudgetInfo.FunctionSubjectName != null && pBudgetInfo.FunctionSubjectName.Length == 0)
                {
                    pBudgetInfo.FunctionSubjectName = null;
                }
                pCollection.Add("@function_subject_name", pBudgetInfo.FunctionSubjectName);
                if (pBudgetInfo.SelfBudgetType != null && pBudgetInfo.SelfBudgetType.Length == 0)
                {
                    pBudgetInfo.SelfBudgetType = null;
                }
                pCollection.Add("@SELF_BUDGET_TYPE", pBudgetInfo.SelfBudgetType);
                if (pBudgetInfo.BudgetParentId != null && pBudgetInfo.BudgetParentId.Length == 0)
                {
                    pBudgetInfo.BudgetParentId = null;
                }
                pCollection.Add("@BUDGET_PARENT_ID", pBudgetInfo.BudgetParentId);
                if (pBudgetInfo.IsSock != null && pBudgetInfo.IsSock.Length == 0)
                {
                    pBudgetInfo.IsSock = null;
                }
                pCollection.Add("@IS_SOCK", pBudgetInfo.IsSock);
                if (pBudgetInfo.IsChai != null && pBudgetInfo.IsChai.Length == 0)
                {
                    pBudgetInfo.IsChai = null;
                }
                pCollection.Add("@IS_CHAI", pBudgetInfo.IsChai);
                if (pBudgetInfo.AssignRecId != null && pBudgetInfo.AssignRecId.Length == 0)
                {
                    pBudgetInfo.AssignRecId = null;
                }
                pCollection.Add("@ASSIGN_REC_ID", pBudgetInfo.AssignRecId);
                if (pBudgetInfo.TempFlag != null && pBudgetInfo.TempFlag.Length == 0)
                {
                    pBudgetInfo.TempFlag = null;
                }
                pCollection.Add("@TEMP_FLAG", pBudgetInfo.TempFlag);
                if (pBudgetInfo.YssBudgetCode != null && pBudgetInfo.YssBudgetCode.Length == 0)
                {
                    pBudgetInfo.YssBudgetCode = null;
                }
                pCollection.Add("@YSS_BUDGET_CODE", pBudgetInfo.YssBudgetCode);
                if (pBudgetInfo.SubProjectCategory != null && pBudgetInfo.SubProjectCategory.Length == 0)
                {
                    pBudgetInfo.SubProjectCategory = null;
                }
                pCollection.Add("@SUB_PROJECT_CATEGORY", pBudgetInfo.SubProjectCategory);
                if (pBudgetInfo.EconomySubjectName != null && pBudgetInfo.EconomySubjectName.Length == 0)
                {
                    pBudgetInfo.EconomySubjectName = null;
                }
                pCollection.Add("@ECONOMY_SUBJECT_NAME", pBudgetInfo.EconomySubjectName);
                if (pBudgetInfo.IsAvailable != null && pBudgetInfo.IsAvailable.Length == 0)
                {
                    pBudgetInfo.IsAvailable = null;
                }
                pCollection.Add("@IS_AVAILABLE", pBudgetInfo.IsAvailable);
                // The key is bound last because its placeholder is the last one in the statement.
                // Unlike the other strings, it is not converted from empty to null.
                pCollection.Add("@BUDGET_CODE", pBudgetInfo.BudgetCode);

                result = DataAccess.ExecuteNonQuery(strSQL, pCollection) > 0;

            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", typeof(BudgetInfoDal).Name, ex.Message, strSQL));
                throw ex;
            }
            finally
            {

            }

            return result;

        }
       
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">参数集合</param>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // Refuses an empty condition or an empty parameter set, so a delete without at least
            // one bound value cannot be built here. A null collection throws at the Count check.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception(this.GetType().Name + @"->SelectByCondation[0]->删除条件不能为空。");
            }
            string strSQL = string.Empty;

            try
            {

                if (PersistenceProperty.DatabaseType == DatabaseType.AccessDB)
                {
                    // pCondation is spliced in after WHERE. The method returns true when at least
                    // one row was removed, and logs and rethrows failures.
                    strSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    strSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                result = (DataAccess.ExecuteNonQuery(strSQL, pCollection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", typeof(BudgetInfoDal).Name, ex.Message, strSQL));
                throw ex;
            }
            finally
            {

            }

            return result;

        }

        /// <param name="pBudgetCode">预算编码</param>
        public bool DeleteOneByPrimary(string pBudgetCode)
        {
            // Deletes the row with that budget code and returns false when none existed.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@BUDGET_CODE", pBudgetCode);

            return DeleteByCondation("BUDGET_CODE=@BUDGET_CODE", pCollection);
        }

        /// <param name="dr">数据行</param>
        /// <returns>查询后的结果集转换后的Model实体</returns>
        public BudgetInfoModel DataRowToModel(DataRow dr)
        {
            // Copies only columns that exist in the row's table and are not DBNull, so one method
            // serves select *, ColNames and the joined page queries. Columns that are absent or
            // null leave the model's defaults.
            BudgetInfoModel model = new BudgetInfoModel();
            if (dr.Table.Columns.Contains("BUDGET_CODE") && dr["BUDGET_CODE"] != null && !Convert.IsDBNull(dr["BUDGET_CODE"]))
            {
                // String columns are trimmed of surrounding spaces.
                model.BudgetCode = dr["BUDGET_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_PRO_ID") && dr["PUR_PRO_ID"] != null && !Convert.IsDBNull(dr["PUR_PRO_ID"]))
            {
                model.PurProId = dr["PUR_PRO_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_PRO_CODE") && dr["PUR_PRO_CODE"] != null && !Convert.IsDBNull(dr["PUR_PRO_CODE"]))
            {
                model.PurProCode = dr["PUR_PRO_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_PRO_NAME") && dr["PUR_PRO_NAME"] != null && !Convert.IsDBNull(dr["PUR_PRO_NAME"]))
            {
                model.PurProName = dr["PUR_PRO_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("INDEX_FILE_CODE") && dr["INDEX_FILE_CODE"] != null && !Convert.IsDBNull(dr["INDEX_FILE_CODE"]))
            {
                model.IndexFileCode = dr["INDEX_FILE_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ORG_CODE") && dr["ORG_CODE"] != null && !Convert.IsDBNull(dr["ORG_CODE"]))
            {
                model.OrgCode = dr["ORG_CODE"].ToString().Trim();
            }
            // Amounts go through their string form and double.TryParse with the current culture. A
            // value that fails to parse leaves the property at its default instead of throwing.
            string tryStr;
            double tryDou;
            if (dr.Table.Columns.Contains("BUDGET_TOTAL_AMOUNT") && dr["BUDGET_TOTAL_AMOUNT"] != null && !Convert.IsDBNull(dr["BUDGET_TOTAL_AMOUNT"]))
            {
                tryStr = dr["BUDGET_TOTAL_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tryStr))
                {
                    if (double.TryParse(tryStr, out tryDou))
                    {
                        model.BudgetTotalAmount = tryDou;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PROJECT_TYPE") && dr["PROJECT_TYPE"] != null && !Convert.IsDBNull(dr["PROJECT_TYPE"]))
            {
                tryStr = dr["PROJECT_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tryStr))
                {
                    if (double.TryParse(tryStr, out tryDou))
                    {
                        model.ProjectType = tryDou;
                    }
                }
            }
            if (dr.Table.Columns.Contains("GOODS_TYPE") && dr["GOODS_TYPE"] != null && !Convert.IsDBNull(dr["GOODS_TYPE"]))
            {
                tryStr = dr["GOODS_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tryStr))
                {
                    if (double.TryParse(tryStr, out tryDou))
                    {
                        model.GoodsType = tryDou;
                    }
                }
            }
            if (dr.Table.Columns.Contains("SERVICE_TYPE") && dr["SERVICE_TYPE"] != null && !Convert.IsDBNull(dr["SERVICE_TYPE"]))
            {
                tryStr = dr["SERVICE_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tryStr))
                {
                    if (double.TryParse(tryStr, out tryDou))
                    {
                        model.ServiceType = tryDou;
                    }
                }
            }
            // GPMS_YEAR is read through its string form and DateTime.TryParse, so the stored
            // date-time round-trips through text in the current culture.
            if (dr.Table.Columns.Contains("GPMS_YEAR") && dr["GPMS_YEAR"] != null && !Convert.IsDBNull(dr["GPMS_YEAR"]))
            {
                tryStr = dr["GPMS_YEAR"].ToString().Trim();
                if (!string.IsNullOrEmpty(tryStr))
                {
                    DateTime tryDate;
                    if (DateTime.TryParse(tryStr, out tryDate))
                    {
                        model.GpmsYear = tryDate;
                    }
                }
            }
            if (dr.Table.Columns.Contains("PAY_KIND") && dr["PAY_KIND"] != null && !Convert.IsDBNull(dr["PAY_KIND"]))
            {
                model.PayKind = dr["PAY_KIND"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BUDGET_SOURDE") && dr["BUDGET_SOURDE"] != null && !Convert.IsDBNull(dr["BUDGET_SOURDE"]))
            {
                model.BudgetSourde = dr["BUDGET_SOURDE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("FUND_TYPE") && dr["FUND_TYPE"] != null && !Convert.IsDBNull(dr["FUND_TYPE"]))
            {
                model.FundType = dr["FUND_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SECURITY_LEVEL_TYPE") && dr["SECURITY_LEVEL_TYPE"] != null && !Convert.IsDBNull(dr["SECURITY_LEVEL_TYPE"]))
            {
                model.SecurityLevelType = dr["SECURITY_LEVEL_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BUDGET_TYPE") && dr["BUDGET_TYPE"] != null && !Convert.IsDBNull(dr["BUDGET_TYPE"]))
            {
                model.BudgetType = dr["BUDGET_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("FUNCTION_SUBJECT") && dr["FUNCTION_SUBJECT"] != null && !Convert.IsDBNull(dr["FUNCTION_SUBJECT"]))
            {
                model.FunctionSubject = dr["FUNCTION_SUBJECT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ECONOMY_SUBJECT") && dr["ECONOMY_SUBJECT"] != null && !Convert.IsDBNull(dr["ECONOMY_SUBJECT"]))
            {
                model.EconomySubject = dr["ECONOMY_SUBJECT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("INCOME_SUBJECT") && dr["INCOME_SUBJECT"] != null && !Convert.IsDBNull(dr["INCOME_SUBJECT"]))
            {
                model.IncomeSubject = dr["INCOME_SUBJECT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BUDGET_SUBTYPE") && dr["BUDGET_SUBTYPE"] != null && !Convert.IsDBNull(dr["BUDGET_SUBTYPE"]))
            {
                model.BudgetSubtype = dr["BUDGET_SUBTYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("USABLE_AMOUNT") && dr["USABLE_AMOUNT"] != null && !Convert.IsDBNull(dr["USABLE_AMOUNT"]))
            {
                tryStr = dr["USABLE_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tryStr))
                {
                    if (double.TryParse(tryStr, out tryDou))
                    {
                        model.UsableAmount = tryDou;
                    }
                }
            }
            if (dr.Table.Columns.Contains("DATA_SIGN") && dr["DATA_SIGN"] != null && !Convert.IsDBNull(dr["DATA_SIGN"]))
            {
                model.DataSign = dr["DATA_SIGN"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
            {
                model.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_IMPORT") && dr["IS_IMPORT"] != null && !Convert.IsDBNull(dr["IS_IMPORT"]))
            {
                model.IsImport = dr["IS_IMPORT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BUG_RAL_TREE_CODE") && dr["BUG_RAL_TREE_CODE"] != null && !Convert.IsDBNull(dr["BUG_RAL_TREE_CODE"]))
            {
                model.BugRalTreeCode = dr["BUG_RAL_TREE_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("GOV_PUR_TOTAL_AMOUNT") && dr["GOV_PUR_TOTAL_AMOUNT"] != null && !Convert.IsDBNull(dr["GOV_PUR_TOTAL_AMOUNT"]))
            {
                tryStr = dr["GOV_PUR_TOTAL_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tryStr))
                {
                    if (double.TryParse(tryStr, out tryDou))
                    {
                        model.GovPurTotalAmount = tryDou;
                    }
                }
            }
            if (dr.Table.Columns.Contains("USABLE_PROJECT_TYPE") && dr["USABLE_PROJECT_TYPE"] != null && !Convert.IsDBNull(dr["USABLE_PROJECT_TYPE"]))
            {
                tryStr = dr["USABLE_PROJECT_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tryStr))
                {
                    if (double.TryParse(tryStr, out tryDou))
                    {
                        model.UsableProjectType = tryDou;
                    }
                }
            }
            if (dr.Table.Columns.Contains("USABLE_GOODS_TYPE") && dr["USABLE_GOODS_TYPE"] != null && !Convert.IsDBNull(dr["USABLE_GOODS_TYPE"]))
            {
                tryStr = dr["USABLE_GOODS_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tryStr))
                {
                    if (double.TryParse(tryStr, out tryDou))
                    {
                        model.UsableGoodsType = tryDou;
                    }
                }
            }
            if (dr.Table.Columns.Contains("USABLE_SERVICE_TYPE") && dr["USABLE_SERVICE_TYPE"] != null && !Convert.IsDBNull(dr["USABLE_SERVICE_TYPE"]))
            {
                tryStr = dr["USABLE_SERVICE_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tryStr))
                {
                    if (double.TryParse(tryStr, out tryDou))
                    {
                        model.UsableServiceType = tryDou;
                    }
                }
            }
            // Column lookup by name falls back to ignoring case when only one column matches. An
            // upper-case FUNCTION_SUBJECT_NAME column therefore also fills FunctionSubjectName.
            if (dr.Table.Columns.Contains("function_subject_name") && dr["function_subject_name"] != null && !Convert.IsDBNull(dr["function_subject_name"]))
            {
                model.FunctionSubjectName = dr["function_subject_name"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SELF_BUDGET_TYPE") && dr["SELF_BUDGET_TYPE"] != null && !Convert.IsDBNull(dr["SELF_BUDGET_TYPE"]))
            {
                model.SelfBudgetType = dr["SELF_BUDGET_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BUDGET_PARENT_ID") && dr["BUDGET_PARENT_ID"] != null && !Convert.IsDBNull(dr["BUDGET_PARENT_ID"]))
            {
                model.BudgetParentId = dr["BUDGET_PARENT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_SOCK") && dr["IS_SOCK"] != null && !Convert.IsDBNull(dr["IS_SOCK"]))
            {
                model.IsSock = dr["IS_SOCK"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_CHAI") && dr["IS_CHAI"] != null && !Convert.IsDBNull(dr["IS_CHAI"]))
            {
                model.IsChai = dr["IS_CHAI"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ASSIGN_REC_ID") && dr["ASSIGN_REC_ID"] != null && !Convert.IsDBNull(dr["ASSIGN_REC_ID"]))
            {
                model.AssignRecId = dr["ASSIGN_REC_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("TEMP_FLAG") && dr["TEMP_FLAG"] != null && !Convert.IsDBNull(dr["TEMP_FLAG"]))
            {
                model.TempFlag = dr["TEMP_FLAG"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("YSS_BUDGET_CODE") && dr["YSS_BUDGET_CODE"] != null && !Convert.IsDBNull(dr["YSS_BUDGET_CODE"]))
            {
                model.YssBudgetCode = dr["YSS_BUDGET_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SUB_PROJECT_CATEGORY") && dr["SUB_PROJECT_CATEGORY"] != null && !Convert.IsDBNull(dr["SUB_PROJECT_CATEGORY"]))
            {
                model.SubProjectCategory = dr["SUB_PROJECT_CATEGORY"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("ECONOMY_SUBJECT_NAME") && dr["ECONOMY_SUBJECT_NAME"] != null && !Convert.IsDBNull(dr["ECONOMY_SUBJECT_NAME"]))
            {
                model.EconomySubjectName = dr["ECONOMY_SUBJECT_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_AVAILABLE") && dr["IS_AVAILABLE"] != null && !Convert.IsDBNull(dr["IS_AVAILABLE"]))
            {
                model.IsAvailable = dr["IS_AVAILABLE"].ToString().Trim();
            }
            // A model is always returned, even when no column was present.
            return model;
        }

    }
}
