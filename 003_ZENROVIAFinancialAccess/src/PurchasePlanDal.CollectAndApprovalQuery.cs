/*
 * Builds and runs parameterized SELECT queries on the PURCHASE_PLAN table and returns the first
 * table of the result, or null when the query is skipped or fails. The public methods turn
 * optional filters into SQL text plus a QueryParameterCollection, in which each @name in the text
 * must have a matching parameter. Some of them pass a WHERE fragment to a helper that adds the
 * fixed columns, joins and base filters. Each method that runs SQL here catches exceptions and
 * logs them through Log.Error, so callers must expect null rather than an exception. The two
 * condition-based selectors are the exception: they throw when given an empty condition or no
 * parameters.
 */
using System;
using System.Data;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System.Text;

namespace ZENROVIA.Financial.Access
{
    public partial class PurchasePlanDal : DalBase
    {
        /// <summary> 
        /// 按条件工程名称查询所有纪录 
        /// </summary>  
        /// <returns></returns> 
        public DataTable SelectAllByProjectNameAndFillDateRange(string pPurUnitId
            , string pState, string pBeginDate, string pEndDate, string pPlanPurDate, string pOrgForm
            , string pImpForm, string pPurForm, string pPurPlanId, string pPurItemName, SysEnum.PurPlanTypeEnum pPlanType)
        {
            // resultTable stays null unless the query succeeds, so both the Oracle early exit and
            // a failed query give the caller null.
            DataTable resultTable = null;
            string str = string.Empty;
            QueryParameterCollection collection = new QueryParameterCollection(4);

            // On Oracle the method returns null before any SQL is built, so the statement below
            // only ever runs on other database types.
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle) { return null; }

            // The nested RIGHT JOINs keep every PURCHASE_PLAN row even when no agency or unit
            // matches, so ORG_NAME can come back null. "where 1=1" lets every later filter start
            // with " and" no matter which filters are present.
            str = "SELECT PURCHASE_PLAN.PURCHASE_PLAN_ID,  PURCHASE_PLAN.PURCHASE_PLAN_CODE,  PURCHASE_PLAN.MIN_PUR_PLAN_CODE, PURCHASE_PLAN.PUR_ITEM_NAME, PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT, "
                + " PURCHASE_PLAN.UNIT_NAME,  PURCHASE_PLAN.PUR_UNIT_ID, PURCHASE_PLAN.COMPILE_TIME,  PURCHASE_PLAN.PLAN_PURCHASE_TIME, PURCHASE_PLAN.ORG_FORM,  PURCHASE_PLAN.COMPILE_TYPE, "
                + " PURCHASE_PLAN.PUR_FORM,  SOCIAL_AGENCY.ORG_NAME,  PURCHASE_PLAN.IS_LOCAL,  PURCHASE_PLAN.IS_IMPORT,  PURCHASE_PLAN.ORG_CODE,  PURCHASE_PLAN.PUR_MET, "
                + " PURCHASE_PLAN.PUR_PLAN_TYPE, PURCHASE_PLAN.PUR_PLAN_STATE,  PURCHASE_PLAN.PURCHASE_REMARK, PURCHASE_PLAN.PURCHASE_AMOUNT, PURCHASE_PLAN.IS_OVER_BUDGET, PURCHASE_PLAN.APPLY_TYPE"
                + " FROM PURCHASE_UNIT  RIGHT JOIN (SOCIAL_AGENCY  RIGHT JOIN (PURCHASE_PLAN  ) ON SOCIAL_AGENCY.AGENCY_CODE = PURCHASE_PLAN.AGENCY_CODE)  ON PURCHASE_UNIT.PUR_UNIT_ID = PURCHASE_PLAN.PUR_UNIT_ID"
                + " where 1=1 and PURCHASE_PLAN.COMPILE_PUR_UNIT_ID=@COMPILE_PUR_UNIT_ID";
            // The compiling-unit filter is always applied. A null unit id becomes an empty string,
            // so it matches only rows whose id is '' and does not widen the search.
            collection.Add(new QueryParameter("@COMPILE_PUR_UNIT_ID", pPurUnitId ?? string.Empty));
            // The state filter is also unconditional, and a null state likewise becomes '' rather
            // than dropping the filter.
            str += " and PURCHASE_PLAN.pur_plan_state=@PUR_PLAN_STATE"; collection.Add(new QueryParameter("@PUR_PLAN_STATE", pState ?? string.Empty));//状态
            // The begin date is inclusive and the end date on the next line is exclusive, so begin
            // X with end Y selects COMPILE_TIME in [X, Y). Both bounds compare the same column, so
            // they need distinct parameter names.
            if (!string.IsNullOrEmpty(pBeginDate)) { str += " and PURCHASE_PLAN.COMPILE_TIME>=@COMPILE_TIME "; collection.Add(new QueryParameter("@COMPILE_TIME", pBeginDate)); }//编制日期
            if (!string.IsNullOrEmpty(pEndDate)) { str += " and PURCHASE_PLAN.COMPILE_TIME<@COMPILE_TIME1 "; collection.Add(new QueryParameter("@COMPILE_TIME1", pEndDate)); }
            if (!string.IsNullOrEmpty(pPlanPurDate)) { str += " and PURCHASE_PLAN.PLAN_PURCHASE_TIME=@PLAN_PURCHASE_TIME "; collection.Add(new QueryParameter("@PLAN_PURCHASE_TIME", pPlanPurDate)); }//计划时间
            // The name is wrapped in wildcards, so "desk" becomes "%desk%" and matches the text
            // anywhere in PUR_ITEM_NAME.
            if (!string.IsNullOrEmpty(pPurItemName)) { str += " and PURCHASE_PLAN.PUR_ITEM_NAME like @PUR_ITEM_NAME "; collection.Add(new QueryParameter("@PUR_ITEM_NAME", string.Format("%{0}%", pPurItemName))); }
            if (!string.IsNullOrEmpty(pOrgForm)) { str += " and PURCHASE_PLAN.ORG_FORM=@ORG_FORM  "; collection.Add(new QueryParameter("@ORG_FORM", pOrgForm)); }
            // pImpForm filters the PUR_FORM column and pPurForm on the next line filters PUR_MET,
            // so these parameter names do not line up with their columns.
            if (!string.IsNullOrEmpty(pImpForm)) { str += " and PURCHASE_PLAN.PUR_FORM=@PUR_FORM  "; collection.Add(new QueryParameter("@PUR_FORM", pImpForm)); }
            if (!string.IsNullOrEmpty(pPurForm)) { str += " and PURCHASE_PLAN.PUR_MET=@PUR_MET  "; collection.Add(new QueryParameter("@PUR_MET", pPurForm)); }
            if (!string.IsNullOrEmpty(pPurPlanId)) { str += " and PURCHASE_PLAN.PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID  "; collection.Add(new QueryParameter("@PURCHASE_PLAN_ID", pPurPlanId)); }
            // GetHashCode on an int-backed enum returns its numeric value, so a member with value
            // 2 is sent as the string "2" to compare with PUR_PLAN_TYPE.
            if (!ObjectExtra.IsNullOrDBNull(pPlanType)) { str += " and PURCHASE_PLAN.PUR_PLAN_TYPE=@PUR_PLAN_TYPE  "; collection.Add(new QueryParameter("@PUR_PLAN_TYPE", pPlanType.GetHashCode().ToString())); }

            // Rows are sorted by planned purchase time ascending, then by compile time newest
            // first within the same planned time.
            str += " order by PLAN_PURCHASE_TIME,COMPILE_TIME DESC";
            try
            {
                // Only the first table of the returned DataSet is used.
                resultTable = DataAccess.ExecuteDataset(str, collection).Tables[0];
            }
            catch (Exception ex)
            {

                // The exception is logged together with the full SQL text and then swallowed, so
                // the method falls through and returns null.
                Log.Error(string.Format("{0}->SelectAllProByProNameAndUnitName:{1}\nSQL:{2}", "PurPlanProDal", ex.Message, str));
            }
            finally { }
            return resultTable;
        }
        
        /// <summary>
        /// 根据执行计划时间，查询采购预算
        /// </summary>
        /// <param name="startYear"></param>
        /// <param name="startQuarter"></param>
        /// <param name="endYear"></param>
        /// <param name="endQuarter"></param>
        /// <returns></returns>
        public DataTable SelectAllByExcutePlanDate(string startYear, string startQuarter, string endYear, string endQuarter)
        {
            QueryParameterCollection collection = new QueryParameterCollection(4);

            string sql = string.Empty;
            DataTable dt = null;
            if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
            { return null; }

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    string condition = string.Empty;
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, condition);
                }
                else
                {
                    sql = "SELECT PURCHASE_PLAN_ID ,PUR_UNIT_ID,UNIT_NAME,PUR_ITEM_CODEVERSION, AGENCY_CODE,PUR_PLAN_PRO_CODE,PURCHASE_PLAN_NAME,PLAN_PURCHASE_TIME,"
                        + "PURCHASE_AMOUNT,USE_AMOUNT,SELF_RAISED_AMOUNT,PURCHASE_TOTAL_AMOUNT,IS_LOCAL,IS_IMPORTGPMS_YEAR,ORG_CODE,SPECIAL_COFIG_EXPLAIN,"
                        + "COMPILE_TIME,DURING,REPORT_TIME,AMOUNT_UNIT,CUR_UNIT_ORG_GRADE(GPMS_YEAR+DURING) as duringDate,FROM PURCHASE_PLAN ";
                    sql += " where  @startDate  <= duringDate<=@endDate";
                }

                // The year and quarter strings are joined with no separator, so year text "Y" and
                // quarter text "Q" are sent as "YQ".
                collection.Add(new QueryParameter("@startDate", startYear + startQuarter));
                collection.Add(new QueryParameter("@endDate", endYear + endQuarter));

                dt = DataAccess.ExecuteDataset(sql, collection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAllByExcutePlanDate:{1}\nSQL:{2}", "PurchasePlanDal", ex.Message, sql));
            }
            finally { }

            // dt is null if the database is Oracle or if the query threw.
            return dt;
        }


        /// <summary> 
        /// 根据项目编号查询经费预算项目的采购预算(月度采购计划)  
        /// </summary>
        /// <param name="purchasePlanModel"></param>
        /// <param name="purItemName"></param>
        /// <returns></returns>
        public DataTable GetCollectPurchasePlanInfo(PurchasePlanModel purchasePlanModel, string purItemName)
        {
            // Each optional filter below adds a parameter and a fragment ending in "and", so the
            // fragments chain into one condition and the final trailing "and" is removed
            // afterwards.
            QueryParameterCollection collection = new QueryParameterCollection();

            StringBuilder builder = new StringBuilder();

            // 当前核算单位
            if (!string.IsNullOrEmpty(purchasePlanModel.CurAccUnitId))
            {
                // A filter is added only when its model value is non-empty; a missing value means
                // no restriction on that column.
                collection.Add(new QueryParameter("@CUR_ACC_UNIT_ID", purchasePlanModel.CurAccUnitId));
                builder.AppendFormat(" PURCHASE_PLAN.CUR_ACC_UNIT_ID = @CUR_ACC_UNIT_ID \r\n and");
            }

            // 采购预算名称
            if (!string.IsNullOrEmpty(purItemName))
            {
                collection.Add(new QueryParameter("@PUR_ITEM_NAME", string.Format("%{0}%", purItemName)));
                // PUR_ITEM_NAME is unqualified here. The helper selects from PURCHASE_PLAN alone,
                // so it resolves to that table's column and gets the same "%name%" substring match
                // as elsewhere.
                builder.AppendFormat(" PUR_ITEM_NAME like @PUR_ITEM_NAME  \r\n and");
            }

            // 组织形式
            if (!string.IsNullOrEmpty(purchasePlanModel.OrgForm))
            {
                collection.Add(new QueryParameter("@ORG_FORM", purchasePlanModel.OrgForm));
                // This fragment and the PUR_MET one have no "\r\n" before "and". Chaining still
                // works because each fragment begins with a space.
                builder.AppendFormat(" PURCHASE_PLAN.ORG_FORM= @ORG_FORM and");
            }

            // 采购预算执行方式
            if (!string.IsNullOrEmpty(purchasePlanModel.PurMet))
            {
                collection.Add(new QueryParameter("@PUR_MET", purchasePlanModel.PurMet));
                builder.AppendFormat(" PURCHASE_PLAN.PUR_MET= @PUR_MET and");
            }

            // 采购预算类型
            if (!string.IsNullOrEmpty(purchasePlanModel.PurForm))
            {
                collection.Add(new QueryParameter("@PUR_FORM", purchasePlanModel.PurForm));
                // One branch of this if/else always runs, so the condition and the parameter
                // collection are never empty here and the helper's empty-input guard is never
                // reached from this method.
                builder.AppendFormat(" PURCHASE_PLAN.PUR_FORM = @PUR_FORM \r\n and");
            }
            else
            {
                // 采购预算类型
                collection.Add(new QueryParameter("@PUR_FORM", "ssxs001"));
                // With no PurForm given, rows whose PUR_FORM equals the fixed code are excluded.
                // The explicit IS NULL test keeps rows with no PUR_FORM, which "<>" alone would
                // drop.
                builder.AppendFormat(" (PURCHASE_PLAN.PUR_FORM <> @PUR_FORM or PURCHASE_PLAN.PUR_FORM is null) \r\n and");
            }

            //计划时间
            if (!ObjectExtra.IsNullOrDBNull(purchasePlanModel.PlanPurchaseTime))
            {
                // This builds a one-month window. Any time in month M of year Y gives the start
                // Y/M/1 and an end of the first day of the following month. AddMonths rolls
                // December over to January of the next year, and the end bound is exclusive.
                collection.Add(new QueryParameter("@PLAN_PURCHASE_TIME_START", purchasePlanModel.PlanPurchaseTime.Value.ToString("yyyy/M/1")));
                collection.Add(new QueryParameter("@PLAN_PURCHASE_TIME_END", purchasePlanModel.PlanPurchaseTime.Value.AddMonths(1).ToString("yyyy/M/1")));
                // This is the only fragment with no trailing "and", so when it is present the
                // condition ends in "\r\n" and the trimming below leaves it unchanged.
                builder.AppendFormat(" PLAN_PURCHASE_TIME >= @PLAN_PURCHASE_TIME_START and PLAN_PURCHASE_TIME < @PLAN_PURCHASE_TIME_END \r\n");
            }

            string condition = builder.ToString();
            builder = null;

            //去掉and
            if (condition.EndsWith("and"))
            {
                // LastIndexOf("and") - 1 also cuts the space before the keyword. For example, "
                // PURCHASE_PLAN.PUR_MET= @PUR_MET and" becomes " PURCHASE_PLAN.PUR_MET= @PUR_MET",
                // which leaves a valid expression to append after the helper's own "and".
                condition = condition.Substring(0, condition.LastIndexOf("and") - 1);
            }

            return SelectCollectPurchasePlanInfo(condition, collection);
        }

        /// <summary>
        /// 根据汇总条件进行汇总查询采购预算。
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        private DataTable SelectCollectPurchasePlanInfo(string condition, QueryParameterCollection collection)
        {
            // Unlike SelectPurchasePlanByPurUnitCode, this guard logs the problem and returns null
            // instead of throwing.
            if (string.IsNullOrEmpty(condition) || collection.Count <= 0)
            {
                Log.Error("PurchasePlanDal->SelectCollectPurchasePlanInfo(string condition, QueryParameterCollection collection)->查询条件不能为空。");
                return null;
            }

            StringBuilder builder = new StringBuilder();

            try
            {
                // Every column is read from PURCHASE_PLAN alone, and the code columns are turned
                // into display names by the scalar subqueries below.
                builder.Append(" select PURCHASE_PLAN.PURCHASE_PLAN_ID, ");

                //采购预算决策编号, 
                builder.Append(" PURCHASE_PLAN.PURCHASE_PLAN_CODE, ");

                //采购单位ID,
                builder.Append(" PURCHASE_PLAN.PUR_UNIT_ID,  ");
                
                //单位名称,
                builder.Append(" PURCHASE_PLAN.UNIT_NAME, ");
                
                //采购标的编码,
                builder.Append(" PURCHASE_PLAN.PUR_ITEM_CODE, ");
                
                //物料版本,
                builder.Append(" PURCHASE_PLAN.VERSION, ");
                
                //采购标的名称,
                builder.Append(" PURCHASE_PLAN.PUR_ITEM_NAME, ");
                
                //总价,
                builder.Append(" PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT, ");
                
                //数量,
                builder.Append(" PURCHASE_PLAN.PURCHASE_AMOUNT, ");
                
                //计划采购时间,
                builder.Append(" PURCHASE_PLAN.PLAN_PURCHASE_TIME, ");
                
                //编制日期,
                builder.Append(" PURCHASE_PLAN.COMPILE_TIME, ");
                
                //组织形式,
                builder.Append(" PURCHASE_PLAN.ORG_FORM, ");

                //组织形式名称,
                builder.Append(" (select e.data_name from base_data e where e.base_data_id = PURCHASE_PLAN.org_form ) as org_form_name, ");
                
                //采购预算类型,
                builder.Append(" PURCHASE_PLAN.PUR_FORM, ");
                
                //是否本地物料,
                builder.Append(" trim(PURCHASE_PLAN.IS_LOCAL) as IS_LOCAL, ");
                
                //是否进
                builder.Append(" trim(PURCHASE_PLAN.IS_IMPORT) as IS_IMPORT, ");
                
                //采购预算执行方式,
                builder.Append(" PURCHASE_PLAN.PUR_MET, ");

                //采购预算执行方式名称,
                builder.Append(" (select e.data_name from base_data e where e.base_data_id = PURCHASE_PLAN.pur_met ) as pur_met_name, ");

                //采购预算决策状态
                builder.Append(" PURCHASE_PLAN.PUR_PLAN_STATE ");
                builder.Append(" from PURCHASE_PLAN ");
                builder.Append(" where 1=1 ");
                // These fixed filters always apply. The caller's condition is ANDed onto them, so
                // it can narrow the result but never widen it past these base rules.
                builder.Append(" and PURCHASE_PLAN.IS_SUMMARIZE = '0' "); //1是 0否 是否汇总 (采购单位分开的意思。)
                builder.Append(" and PURCHASE_PLAN.PUR_PLAN_STATE = '3' "); //采购预算状态  0未上报 1上报 2批复 3生效 4变更
                builder.Append(" and PURCHASE_PLAN.APPLY_TYPE = '1' "); //申报类型预算 1预算 2 指标
                builder.Append(" and PURCHASE_PLAN.ORG_FORM <> 'zzxs003' "); //组织方式
                builder.Append(" and PURCHASE_PLAN.COMPILE_TYPE = '1' ");  //编制方式
                builder.Append(" and PURCHASE_PLAN.IS_IMPORT <> '1' "); //外部数据接入
                // Here and on the next two lines the IS NULL alternative keeps rows whose column
                // is empty, which a plain comparison against NULL would exclude.
                builder.Append(" and (PURCHASE_PLAN.PUR_FORM <> 'cgfs006' or PURCHASE_PLAN.PUR_FORM is null) "); //采购预算类型
                builder.Append(" and (PURCHASE_PLAN.PUR_MET = 'cgfs001' or PURCHASE_PLAN.PUR_MET is null) "); //计划执行方式
                builder.Append(" and (PURCHASE_PLAN.PURITEM_CONFIG_TYPE <> 'pzfl003' or PURCHASE_PLAN.PURITEM_CONFIG_TYPE is null) "); //配置类型
                
                if (!string.IsNullOrEmpty(condition))
                {
                    // The caller's condition is prefixed with "and", so it must not begin with
                    // "and" itself. That is why GetCollectPurchasePlanInfo removes only the
                    // trailing "and".
                    builder.AppendFormat("and {0} ", condition);
                }

                // Rows are sorted by planned purchase time ascending, then by newest compile time.
                builder.Append("order by PURCHASE_PLAN.PLAN_PURCHASE_TIME, PURCHASE_PLAN.COMPILE_TIME desc ");

                //获取查询结果
                return DataAccess.ExecuteDataset(builder.ToString(), collection).Tables[0];
            }
            catch (Exception ex)
            {
                // The log records the full generated SQL, and execution then falls through to
                // return null.
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurchasePlanDal->SelectCollectPurchasePlanInfo(string pCondation, QueryParameterCollection pCollection)", ex.Message, builder.ToString()));
            }
            finally
            {
                builder = null;
            }

            return null;
        }

        #region 工作流审批采购预算
        /// <summary>
        /// 按根据采购单位查询所有记录
        /// </summary>
        /// <param name="PurUnitId">采购单位ID</param>
        /// <returns>DataTable</returns>
        public DataTable GetAllPurchasePlanByPurUnitCode(string PurUnitId)
        {
            QueryParameterCollection queryCollection = new QueryParameterCollection();
            queryCollection.Add(new QueryParameter("@PUR_UNIT_ID", PurUnitId));
            // The condition text and the parameter are paired: the @PUR_UNIT_ID name in the string
            // must match the parameter added above.
            DataTable dt = SelectPurchasePlanByPurUnitCode("PURCHASE_PLAN.PUR_UNIT_ID = @PUR_UNIT_ID", queryCollection);
            return dt;
        }

        /// <summary>
        /// 按PurOrdersId查询所有记录
        /// </summary>
        /// <param name="purOrdersId">采购订单ID</param>
        /// <returns>DataTable</returns>
        public DataTable GetAllPurchasePlanByPurOrdersId(string purOrdersId)
        {
            QueryParameterCollection queryCollection = new QueryParameterCollection();
            queryCollection.Add(new QueryParameter("@PUR_ORDERS_ID", purOrdersId));
            // Only links whose plan state is '2' and whose link state is '1' are returned, for the
            // single order id passed in.
            DataTable dt = SelectPurchasePlanByPurOrdersId("PURCHASE_PLAN.PUR_PLAN_STATE='2' and PURORD_PURPLAN.STATE='1' and PURCHASE_ORDERS.PUR_ORDERS_ID = @PUR_ORDERS_ID", queryCollection);
            return dt;
        }

        /// <summary>
        /// 查询采购预算
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">查询参数</param>
        /// <returns>Datatable</returns>
        public DataTable SelectPurchasePlanByPurUnitCode(string pCondation, QueryParameterCollection pCollection)
        {
            // This throws rather than logging, so callers that pass an empty condition or no
            // parameters get an exception instead of null.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("PurchasePlanDal->SelectByCondation[0]->查询条件不能为空。");

            }
            string sql = string.Empty;

            try
            {
                // Both database branches build the same statement, so a change to the columns or
                // joins has to be made in both to keep them matching.
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format(@" 
                        select 
                         PURCHASE_PLAN.PURCHASE_PLAN_ID
                        ,PURCHASE_PLAN.UNIT_NAME
                        ,PURCHASE_PLAN.PURCHASE_PLAN_CODE
                        ,PURCHASE_PLAN.MIN_PUR_PLAN_CODE
                        ,PURCHASE_ITEMS.PUR_ITEM_NAME
                        ,PURCHASE_PLAN.PURCHASE_AMOUNT
                        ,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT
                        ,PURCHASE_PLAN.ORG_FORM
                        ,PURCHASE_PLAN.PUR_FORM
                        ,PURCHASE_PLAN.PUR_MET
                        ,REPORT_TIME
                        ,PURCHASE_PLAN.IS_LOCAL
                        ,PURCHASE_PLAN.DATA_SOURCES
                        ,PURCHASE_PLAN.pur_plan_state
                        from (PURCHASE_PLAN left join PURCHASE_ITEMS ON (PURCHASE_PLAN.PUR_ITEM_CODE=PURCHASE_ITEMS.PUR_ITEM_CODE) and (PURCHASE_PLAN.VERSION=PURCHASE_ITEMS.VERSION)) where {0}
                        ", pCondation);
                }
                else
                {
                    sql = string.Format(@" 
                        select 
                         PURCHASE_PLAN.PURCHASE_PLAN_ID
                        ,PURCHASE_PLAN.UNIT_NAME
                        ,PURCHASE_PLAN.PURCHASE_PLAN_CODE
                        ,PURCHASE_PLAN.MIN_PUR_PLAN_CODE
                        ,PURCHASE_ITEMS.PUR_ITEM_NAME
                        ,PURCHASE_PLAN.PURCHASE_AMOUNT
                        ,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT
                        ,PURCHASE_PLAN.ORG_FORM
                        ,PURCHASE_PLAN.PUR_FORM
                        ,PURCHASE_PLAN.PUR_MET
                        ,REPORT_TIME
                        ,PURCHASE_PLAN.IS_LOCAL
                        ,PURCHASE_PLAN.DATA_SOURCES
                        ,PURCHASE_PLAN.pur_plan_state
                        from (PURCHASE_PLAN left join PURCHASE_ITEMS ON (PURCHASE_PLAN.PUR_ITEM_CODE=PURCHASE_ITEMS.PUR_ITEM_CODE) and (PURCHASE_PLAN.VERSION=PURCHASE_ITEMS.VERSION)) where {0}
                        ", pCondation);
                }
                // The caller's condition is inserted into the WHERE clause as raw text, while the
                // values travel in pCollection.
                return DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                // After logging, the method falls through to return null.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "UsersDal", ex.Message, sql));
            }
            finally { }
            return null;
        }

        /// <summary>
        /// 查询采购预算
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">查询参数</param>
        /// <returns>Datatable</returns>
        public DataTable SelectPurchasePlanByPurOrdersId(string pCondation, QueryParameterCollection pCollection)
        {
            // This has the same throwing guard as SelectPurchasePlanByPurUnitCode, so an empty
            // condition or collection raises an exception instead of returning null.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("PurchasePlanDal->SelectByCondation[0]->查询条件不能为空。");

            }
            string sql = string.Empty;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // Both joins are left joins, but a condition that tests a PURCHASE_ORDERS
                    // column, as the by-order caller's does, filters out the null-extended rows,
                    // so only plans linked to that order remain. Rows are sorted by the link's
                    // LINE_NUM.
                    sql = string.Format(@" 
                        select 
                         PURCHASE_PLAN.PURCHASE_PLAN_ID
                        ,COMPILE_TYPE
                        ,PURCHASE_PLAN.UNIT_NAME 
                        ,PURCHASE_PLAN.PURCHASE_PLAN_CODE
                        ,PURCHASE_PLAN.PUR_ITEM_CODE
                        ,PURCHASE_PLAN.PUR_ITEM_NAME
                        ,PURCHASE_PLAN.PURCHASE_AMOUNT
                        ,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT
                        ,PURCHASE_PLAN.ORG_FORM
                        ,PURCHASE_PLAN.PUR_FORM
                        ,PURCHASE_PLAN.PUR_MET
                        ,PURCHASE_PLAN.COMPILE_TIME
                        ,PURCHASE_PLAN.PLAN_PURCHASE_TIME
                        ,PURCHASE_PLAN.pur_plan_state
                        ,PURORD_PURPLAN.LINE_NUM
                        from ((PURCHASE_PLAN left join PURORD_PURPLAN ON PURCHASE_PLAN.PURCHASE_PLAN_ID=PURORD_PURPLAN.PURCHASE_PLAN_ID) left join PURCHASE_ORDERS ON PURCHASE_ORDERS.PUR_ORDERS_ID=PURORD_PURPLAN.PUR_ORDERS_ID) where {0} order by PURORD_PURPLAN.LINE_NUM
                        ", pCondation);
                }
                else
                {
                    sql = string.Format(@" 
                        select 
                         PURCHASE_PLAN.PURCHASE_PLAN_ID
                        ,COMPILE_TYPE
                        ,PURCHASE_PLAN.UNIT_NAME 
                        ,PURCHASE_PLAN.PURCHASE_PLAN_CODE
                        ,PURCHASE_PLAN.PUR_ITEM_CODE
                        ,PURCHASE_PLAN.PUR_ITEM_NAME
                        ,PURCHASE_PLAN.PURCHASE_AMOUNT
                        ,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT
                        ,PURCHASE_PLAN.ORG_FORM
                        ,PURCHASE_PLAN.PUR_FORM
                        ,PURCHASE_PLAN.PUR_MET
                        ,PURCHASE_PLAN.COMPILE_TIME
                        ,PURCHASE_PLAN.PLAN_PURCHASE_TIME
                        ,PURCHASE_PLAN.pur_plan_state
                        ,PURORD_PURPLAN.LINE_NUM
                        from ((PURCHASE_PLAN left join PURORD_PURPLAN ON PURCHASE_PLAN.PURCHASE_PLAN_ID=PURORD_PURPLAN.PURCHASE_PLAN_ID) left join PURCHASE_ORDERS ON PURCHASE_ORDERS.PUR_ORDERS_ID=PURORD_PURPLAN.PUR_ORDERS_ID) where {0} order by PURORD_PURPLAN.LINE_NUM
                        ", pCondation);
                }
                // Only the first result table is returned; a failure is logged below and gives
                // null.
                return DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "UsersDal", ex.Message, sql));
            }
            finally { }
            return null;

        }

        /// <summary>
        /// 查询采购预算
        /// </summary>
        /// <param name="purchasePlanInfo">采购预算对象</param>
        /// <param name="detBegin">起始日期</param>
        /// <param name="detEnd">终止日期</param>
        /// <param name="type">查询类型</param>
        /// <param name="purUnit">采购单位</param>
        /// <param name="detReportBegin">起始报告时间</param>
        /// <param name="detReportEnd">终止报告时间</param>
        /// <returns>采购预算的Datatable</returns>
        public DataTable GetAllPurchasePlanByCondition(PurchasePlanModel purchasePlanInfo, DateTime? detBegin, DateTime? detEnd, string type,
                                                  PurchaseUnitModel purUnit, DateTime? detReportBegin, DateTime? detReportEnd)
        {
            // This forwards every argument unchanged and passes null for the two trailing
            // parameters of the longer overload.
            return this.GetAllPurchasePlanByCondition(purchasePlanInfo, detBegin, detEnd, type, purUnit, detReportBegin, detReportEnd, null, null);
        }
        #endregion
    }
}
