/*
 * Runs the read-only PURCHASE_PLAN queries used for audit, renewal and method-change screens, each
 * returning a DataTable or plan models. Each method builds its SQL text in a StringBuilder and
 * puts the matching values in a QueryParameterCollection, then runs the text through
 * DataAccess.ExecuteDataset and keeps the first result table. Several queries come in pairs: the
 * overload that takes a model turns the user's filters into a fragment of " and ..." clauses plus
 * parameters, and the overload that takes a string wraps that fragment in fixed select, where,
 * group and order text. In every builder the fragment must sit after the fixed where clause and
 * before any group by or order by, and its parameters must be added as its text is added.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 数据访问类:PURCHASE_PLAN
    /// </summary>
    public partial class PurchasePlanDal : DalBase
    {
        /// <summary>
        /// 缺审时查询计划
        /// </summary>
        /// <param name="purchasePlanInfo">
        /// 模型Copy from DataRow
        /// </param>
        /// <param name="detBegin">
        /// 编制时间范围从
        /// </param>
        /// <param name="detEnd">
        /// 编制时间范围到
        /// </param>
        /// <param name="type">
        /// 类型：1:二分院上盘、2:四级管理平台上盘
        /// </param>
        /// <param name="purUnit">
        /// 当前选中采购单位
        /// </param>
        ///<param name="detReportBegin">
        /// 上盘时间范围从
        /// </param>
        /// <param name="detReportEnd">
        /// 上盘时间范围到
        /// </param>
        /// <param name="rtn">
        /// 是否回退市采中心状态0台账下盘，1项目大厅下盘
        /// </param>
        /// <returns>
        /// 缺审查询。
        /// </returns>
        public DataTable GetAllPurchasePlanByCondition(PurchasePlanModel purchasePlanInfo, DateTime? detBegin, DateTime? detEnd, string type, PurchaseUnitModel purUnit, DateTime? detReportBegin, DateTime? detReportEnd, string where,string field,bool rtn)
        {
            // The collection is filled in the same order as the placeholders appear in the text:
            // the unit parameters first, then whatever the condition builder adds. Keep the two in
            // step when adding a clause.
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder sb = new StringBuilder();

            sb.Append("select ID,APPLY_FILE_NAME,PURCHASE_PLAN.* ,PURCHASE_UNIT.UNIT_NAME as CUR_ACC_UNIT_ORG_NAME,1 as STATE ,T_2_APPLY_MAIN.TYPE,T_2_APPLY_MAIN.CREATE_DATE, \r\n ");
            // IsBatch is the string '1' only when PUR_FORM is 'ssxs001' and APPLY_TYPE is not '2'.
            // A null in either column makes the test unknown, so iif returns '0'.
            sb.Append(" iif((PURCHASE_PLAN.PUR_FORM = 'ssxs001' and PURCHASE_PLAN.APPLY_TYPE <> '2'),'1','0') AS IsBatch\r\n  ");

            // The select list ends at IsBatch with no trailing comma, so extra columns passed in
            // field must begin with their own comma, such as ", X".
            if (!string.IsNullOrEmpty(field))
                sb.Append(field);

            // The parentheses close the first join before the second left join is added. A plan
            // with several T_2_APPLY_MAIN rows comes back once per matching row.
            sb.Append(" from (PURCHASE_PLAN ");
            sb.Append(" left join PURCHASE_UNIT ON PURCHASE_PLAN.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID) ");
            sb.Append(" left join T_2_APPLY_MAIN on PURCHASE_PLAN.PURCHASE_PLAN_ID=T_2_APPLY_MAIN.PURCHASE_PLAN_ID");


            
            // With a unit selected and PurUnitId "A", a plan matches when its PUR_UNIT_ID or
            // COMPILE_PUR_UNIT_ID is "A". With no unit, the where clause is open and only the
            // later fragments filter.
            if (!purUnit.IsNullOrDBNull())
            {
                //发起上盘至院，计划
                //上盘计划
                collection.Add(new QueryParameter("@SEL_PUR_UNIT_ID", purUnit.PurUnitId ?? string.Empty));
                // The same id is bound twice because each placeholder has its own parameter. A
                // null PurUnitId becomes the empty string, which matches only rows holding an
                // empty id.
                collection.Add(new QueryParameter("@SEL_COMPILE_PUR_UNIT_ID", purUnit.PurUnitId ?? string.Empty));
                sb.Append("  where (PURCHASE_PLAN.PUR_UNIT_ID = @SEL_PUR_UNIT_ID or PURCHASE_PLAN.COMPILE_PUR_UNIT_ID=@SEL_COMPILE_PUR_UNIT_ID ");
                // For type "2" with unit "A" whose parent is "P", the group widens to also accept
                // CUR_ACC_UNIT_ID = "A" or CUR_ACC_UNIT_ID = "P", so plans accounted at the parent
                // level are listed too.
                if (type == "2")
                {
                    collection.Add(new QueryParameter("@SEL_CUR_ACC_UNIT_ID", purUnit.PurUnitId ?? string.Empty));
                    collection.Add(new QueryParameter("@SEL_PARENT_UNIT_ID", purUnit.ParentUnitId ?? string.Empty));
                    sb.Append("  or PURCHASE_PLAN.CUR_ACC_UNIT_ID = @SEL_CUR_ACC_UNIT_ID or PURCHASE_PLAN.CUR_ACC_UNIT_ID = @SEL_PARENT_UNIT_ID)");
                }
                else
                {
                    // Both branches must close the parenthesis opened in the where text. Keeping
                    // the ORs inside one group makes every later and-condition apply to the whole
                    // group rather than to its last term.
                    sb.Append(")");
                }
            }
            else
            {
                // 1=1 gives the where clause a body, so the caller's text and the built filter can
                // both begin with " and" whether or not a unit was chosen.
                sb.Append("  where 1=1 ");
            }

            // The caller's where text is appended as given, before the built filter. It has to
            // start with " and" and adds no parameters of its own.
            if (!string.IsNullOrEmpty(where))
                sb.Append(where);

            // The model, both date ranges and the collection go to the condition builder together
            // with true. It appends its parameters after the unit ones already in the collection.
            string filter = this.GetPurchasePlanConditionByModel(type, purchasePlanInfo, detBegin, detEnd, detReportBegin, detReportEnd, collection,true);

            if (!string.IsNullOrEmpty(filter))
                sb.Append(filter);

            // Newest plans by compile time come first. Text from where, field or the filter must
            // not contain its own order by.
            sb.Append(" order by PURCHASE_PLAN.COMPILE_TIME desc ");

            // One statement is run, so Tables[0] holds the whole result.
            return DataAccess.ExecuteDataset(sb.ToString(), collection).Tables[0];
        }

        /// <summary>
        /// 缺审时查询计划(有权限)
        /// </summary>
        /// <param name="grade">
        /// XXX-SC：市采平台，XXX-SC：市中心，中心账号
        /// </param>
        /// <param name="charts">
        /// 字符
        /// </param>
        /// <param name="purchasePlanInfo">
        /// 模型Copy from DataRow
        /// </param>
        /// <param name="detBegin">
        /// 编制时间范围从
        /// </param>
        /// <param name="detEnd">
        /// 编制时间范围到
        /// </param>
        /// <param name="type">
        /// 类型：1:二分院上盘、2:四级管理平台上盘
        /// </param>
        /// <param name="purUnit">
        /// 当前选中采购单位
        /// </param>
        ///<param name="detReportBegin">
        /// 上盘时间范围从
        /// </param>
        /// <param name="detReportEnd">
        /// 上盘时间范围到
        /// </param>
        /// <returns>
        /// 缺审查询。
        /// </returns>
        #region 合并 
        public DataTable GetAllPurchasePlanByCondition(string grade, PurchasePlanModel purchasePlanInfo, DateTime? detBegin, DateTime? detEnd, string type, PurchaseUnitModel purUnit, DateTime? detReportBegin, DateTime? detReportEnd, string where, string field)
        {
            // Unlike the other overload, this one selects only PURCHASE_PLAN and the unit name,
            // with no T_2_APPLY_MAIN join. Each plan therefore appears at most once per
            // PURCHASE_UNIT match.
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder sb = new StringBuilder();

            sb.Append("select PURCHASE_PLAN.* ,PURCHASE_UNIT.UNIT_NAME as CUR_ACC_UNIT_ORG_NAME,1 as STATE , \r\n ");
            sb.Append(" iif((PURCHASE_PLAN.PUR_FORM = 'ssxs001' and PURCHASE_PLAN.APPLY_TYPE <> '2'),'1','0') AS IsBatch\r\n  ");

            if (!string.IsNullOrEmpty(field))
                sb.Append(field);

            sb.Append(" from (PURCHASE_PLAN ");
            sb.Append(" left join PURCHASE_UNIT ON PURCHASE_PLAN.PUR_UNIT_ID=PURCHASE_UNIT.PUR_UNIT_ID) ");                      


            // For type "2" the selected unit's own id is not used at all. Only plans whose
            // CUR_ACC_UNIT_ID equals the parent unit's id match. Any other type matches on
            // PUR_UNIT_ID or COMPILE_PUR_UNIT_ID.
            if (!purUnit.IsNullOrDBNull())
            {
                //发起上盘至院，计划
                //上盘计划

               if (type == "2")
                {
                    // A null ParentUnitId is bound as the empty string, which narrows the list to
                    // rows with an empty CUR_ACC_UNIT_ID.
                    collection.Add(new QueryParameter("@SEL_PARENT_UNIT_ID", purUnit.ParentUnitId ?? string.Empty));
                    sb.Append(" where (PURCHASE_PLAN.CUR_ACC_UNIT_ID = @SEL_PARENT_UNIT_ID)");
                }
                else
                {
                    collection.Add(new QueryParameter("@SEL_PUR_UNIT_ID", purUnit.PurUnitId ?? string.Empty));
                    collection.Add(new QueryParameter("@SEL_COMPILE_PUR_UNIT_ID", purUnit.PurUnitId ?? string.Empty));
                    sb.Append(" where (PURCHASE_PLAN.PUR_UNIT_ID = @SEL_PUR_UNIT_ID or PURCHASE_PLAN.COMPILE_PUR_UNIT_ID=@SEL_COMPILE_PUR_UNIT_ID)");
                }
            }
            else
            {
                sb.Append("  where 1=1 ");
            }
            // Writing the unit id into the caller's model is a side effect the caller keeps after
            // the call. It happens before the model reaches the condition builder, so that builder
            // sees the selected unit.
            if (!purUnit.IsNullOrDBNull())
                purchasePlanInfo.PurUnitId = purUnit.PurUnitId;
            if (!string.IsNullOrEmpty(where))
                sb.Append(where);

            // This overload passes grade first and no trailing flag. Its parameters join the
            // collection after the unit parameters.
            string filter = this.GetPurchasePlanConditionByModel(grade, type, purchasePlanInfo, detBegin, detEnd, detReportBegin, detReportEnd, collection);

            if (!string.IsNullOrEmpty(filter))
                sb.Append(filter);

            sb.Append(" order by PURCHASE_PLAN.COMPILE_TIME desc ");           

            return DataAccess.ExecuteDataset(sb.ToString(), collection).Tables[0];
        }
        #endregion

        /// <summary>
        /// 获取所有的待审核计划--评审
        /// </summary>
        /// <param name="purchasePlanInfo">条件模型</param>
        /// <param name="detReportBegin">时间范围从</param>
        /// <param name="detReportEnd">时间范围到</param>
        /// <returns>
        /// 审核查询。
        /// </returns>
        public DataTable GetAllToAuditPurchasePlanByCondition(PurchasePlanModel purchasePlanInfo, string detReportBegin, string detReportEnd)
        {
            // Lists plans waiting for review, which are rows whose PUR_PLAN_STATE is '2'. Every
            // other filter is optional and is joined with and.
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder sb = new StringBuilder();

            sb.Append("select ");
            sb.Append(" PURCHASE_PLAN.PURCHASE_PLAN_ID,PURCHASE_PLAN.COMPILE_TYPE,PURCHASE_PLAN.UNIT_NAME,\r\n");
            sb.Append(" PURCHASE_PLAN.PURCHASE_PLAN_CODE,PURCHASE_PLAN.PUR_ITEM_NAME,\r\n");
            sb.Append(" PURCHASE_PLAN.PURCHASE_AMOUNT,PURCHASE_PLAN.PURCHASE_TOTAL_AMOUNT,\r\n");
            sb.Append(" PURCHASE_PLAN.ORG_FORM,PURCHASE_PLAN.PUR_FORM,PURCHASE_PLAN.PUR_MET,\r\n");
            sb.Append(" PURCHASE_PLAN.COMPILE_TIME,PURCHASE_PLAN.PLAN_PURCHASE_TIME,PURCHASE_PLAN.APPLY_TYPE,\r\n");
            sb.Append(" PURCHASE_PLAN.IS_OVER_BUDGET,\r\n ");
            sb.Append(" PURCHASE_PLAN.pur_plan_state,\r\n");
            // Here IsBatch is the raw comparison rather than the '1'/'0' strings that iif produces
            // in the queries above.
            sb.Append(" (PURCHASE_PLAN.PUR_FORM = 'ssxs001' and PURCHASE_PLAN.APPLY_TYPE <> '2') AS IsBatch ");
            sb.Append(" from PURCHASE_PLAN \r\n");                      
            sb.Append(" where PURCHASE_PLAN.PUR_PLAN_STATE='2' ");

            // A filter is skipped only when its value equals "". C# concatenation treats null as
            // empty, so a null UnitName still adds the condition with the pattern "%%".
            if (purchasePlanInfo.UnitName != "")
            {
                collection.Add(new QueryParameter("@UNIT_NAME", "%" + purchasePlanInfo.UnitName + "%"));                
                sb.Append(" and PURCHASE_PLAN.UNIT_NAME like @UNIT_NAME ");               
            }

            if (purchasePlanInfo.PurchasePlanCode != "")
            {
                collection.Add(new QueryParameter("@PURCHASE_PLAN_CODE", "%" + purchasePlanInfo.PurchasePlanCode + "%"));
                sb.Append(" and PURCHASE_PLAN.PURCHASE_PLAN_CODE like @PURCHASE_PLAN_CODE ");                
            }
            if (purchasePlanInfo.PurItemCode != "")
            {
                // The model's PurItemCode value is matched as a substring of the PUR_ITEM_NAME
                // column.
                collection.Add(new QueryParameter("@PUR_ITEM_NAME", "%" + purchasePlanInfo.PurItemCode + "%"));
                sb.Append(" and PURCHASE_PLAN.PUR_ITEM_NAME like @PUR_ITEM_NAME ");               
            }
            // Purchase method, organisation form and purchase form are exact matches, not like
            // patterns.
            if (purchasePlanInfo.PurMet != "")
            {
                collection.Add(new QueryParameter("@PUR_MET", purchasePlanInfo.PurMet));
                sb.Append(" and PURCHASE_PLAN.PUR_MET = @PUR_MET ");                
            }
            if (purchasePlanInfo.OrgForm != "")
            {
                collection.Add(new QueryParameter("@ORG_FORM", purchasePlanInfo.OrgForm));
                sb.Append(" and PURCHASE_PLAN.ORG_FORM = @ORG_FORM ");                
            }
            if (purchasePlanInfo.PurForm != "")
            {
                collection.Add(new QueryParameter("@PUR_FORM", purchasePlanInfo.PurForm));
                sb.Append(" and PURCHASE_PLAN.PUR_FORM = @PUR_FORM ");                
            }           
            // The date strings are bound unchanged. The start bound is inclusive and the end bound
            // exclusive, so a range from day d to day e covers compile times from d up to but not
            // including e.
            if (detReportBegin != "")
            {
                collection.Add(new QueryParameter("@COMPILE_TIME_START", detReportBegin));
                sb.Append(" and PURCHASE_PLAN.COMPILE_TIME >= @COMPILE_TIME_START ");                
            }
            if (detReportEnd != "")
            {
                collection.Add(new QueryParameter("@COMPILE_TIME_END", detReportEnd));
                sb.Append(" and PURCHASE_PLAN.COMPILE_TIME < @COMPILE_TIME_END ");
            }
            return DataAccess.ExecuteDataset(sb.ToString(), collection).Tables[0];
        }

        /// <param name="startDate">申报时间（从）</param>
        /// <param name="endDate">申报时间（到）</param>
        /// <param name="startPurchaseTime">购时间（从）</param>
        /// <param name="endPurchaseTime">购时间（到）</param>
        public DataTable GetPurchasePlans(PurchasePlanModel purchasePlanModel, string purItemName, string startDate, string endDate,
            string startPurchaseTime, string endPurchaseTime)
        {
            // Each filter adds one " and ..." clause ending in a line break and its parameter. The
            // finished fragment is then handed to the condition overload, which places it after
            // its fixed where clause.
            QueryParameterCollection coll = new QueryParameterCollection();
            StringBuilder builder = new StringBuilder();

            // The plan code and item name are substring matches wrapped in %.
            if (!string.IsNullOrEmpty(purchasePlanModel.PurchasePlanCode))
            {
                coll.Add(new QueryParameter("@PURCHASE_PLAN_CODE", "%" + purchasePlanModel.PurchasePlanCode + "%"));
                builder.AppendFormat(" and PURCHASE_PLAN_CODE like @PURCHASE_PLAN_CODE \r\n ");
            }

            if (!string.IsNullOrEmpty(purItemName))
            {
                coll.Add(new QueryParameter("@PUR_ITEM_NAME", "%" + purItemName + "%"));
                builder.AppendFormat(" and PUR_ITEM_NAME like @PUR_ITEM_NAME \r\n ");
            }

            if (!string.IsNullOrEmpty(purchasePlanModel.OrgForm))
            {
                coll.Add(new QueryParameter("@ORG_FORM", purchasePlanModel.OrgForm));
                builder.AppendFormat(" and ORG_FORM = @ORG_FORM \r\n ");
            }

            if (!string.IsNullOrEmpty(purchasePlanModel.PurMet))
            {
                coll.Add(new QueryParameter("@PUR_MET", purchasePlanModel.PurMet));
                builder.AppendFormat(" and PUR_MET = @PUR_MET \r\n");
            }

            //续签计划 
            if (!string.IsNullOrEmpty(purchasePlanModel.PurPlanType))
            {
                coll.Add(new QueryParameter("@PurPlanType", purchasePlanModel.PurPlanType));
                builder.AppendFormat(" and PurPlanType = @PurPlanType \r\n");
            }

            // Both ends of the compile range are inclusive here, unlike the audit query, whose end
            // bound is exclusive.
            if (!string.IsNullOrEmpty(startDate))
            {
                coll.Add(new QueryParameter("@COMPILE_TIME_START", startDate));
                builder.AppendFormat(" and COMPILE_TIME >= @COMPILE_TIME_START \r\n");
            }

            if (!string.IsNullOrEmpty(endDate))
            {
                coll.Add(new QueryParameter("@COMPILE_TIME_END", endDate));
                builder.AppendFormat(" and COMPILE_TIME <= @COMPILE_TIME_END \r\n");
            }

            //月份            
            if (!purchasePlanModel.PlanPurchaseTime.IsNullOrDBNull())
            {
                // In a .NET custom format, "/" is replaced by the current culture's date
                // separator, and the literal "1" forces the first day.
                coll.Add(new QueryParameter("@PLAN_PURCHASE_TIME_START", purchasePlanModel.PlanPurchaseTime.Value.ToString("yyyy/M/1")));
                coll.Add(new QueryParameter("@PLAN_PURCHASE_TIME_END", purchasePlanModel.PlanPurchaseTime.Value.AddMonths(1).ToString("yyyy/M/1")));
                builder.AppendFormat(" and PLAN_PURCHASE_TIME >= @PLAN_PURCHASE_TIME_START and PLAN_PURCHASE_TIME < @PLAN_PURCHASE_TIME_END \r\n");
            }
            else//计划时间
            {
                // Without a month, only a lower bound taken from startPurchaseTime is applied to
                // PLAN_PURCHASE_TIME, and endPurchaseTime adds nothing.
                coll.Add(new QueryParameter("@PLAN_PURCHASE_TIME_START", startPurchaseTime));
                builder.AppendFormat(" and PLAN_PURCHASE_TIME >= @PLAN_PURCHASE_TIME_START \r\n");
            }

            return GetPurchasePlans(builder.ToString(), coll);
        }

        /// <summary>
        /// 获得
        /// </summary>
        public DataTable GetPurchasePlan(string purchasePlanId)
        {
            // Returns the plan with its item's MEASURE_UNIT and IS_INT. A plan with several
            // PURCHASE_PLAN_ITEM rows yields several rows. A plan with none yields one row whose
            // two item columns are null.
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder builder = new StringBuilder();
            builder.Append("select PURCHASE_PLAN.*, \r\n");
            builder.Append("PURCHASE_ITEMS.MEASURE_UNIT, \r\n");
            builder.Append("PURCHASE_ITEMS.IS_INT \r\n");
            builder.Append("from ((PURCHASE_PLAN \r\n");
            builder.Append("left join PURCHASE_PLAN_ITEM on PURCHASE_PLAN.PURCHASE_PLAN_ID = PURCHASE_PLAN_ITEM.PURCHASE_PLAN_ID) \r\n");
            // The item is matched on both code and version, so a plan keeps the unit and integer
            // setting of the item version it was written against.
            builder.Append("left join PURCHASE_ITEMS on PURCHASE_ITEMS.pur_item_code = PURCHASE_PLAN_ITEM.pur_item_code and PURCHASE_ITEMS.version = PURCHASE_PLAN_ITEM.pur_item_version) \r\n");
            // A null id is bound as the empty string rather than as a database null.
            collection.Add(new QueryParameter("@PURCHASE_PLAN_ID", purchasePlanId ?? string.Empty));
            builder.Append("where PURCHASE_PLAN.PURCHASE_PLAN_ID = @PURCHASE_PLAN_ID \r\n");

            return DataAccess.ExecuteDataset(builder.ToString(), collection).Tables[0];
        }

        /// <summary>
        /// 通过采购计划号查询采购计划
        /// </summary>
        /// <param name="code">采购计划号</param>
        /// <returns>采购计划</returns>
        public PurchasePlanModel SelectByPurPlanCode(string code)
        {
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("PurPlanCode", code);
            // Only an approved plan is returned: 执行中, the state the approved-plan import stores and
            // the execution's budget and used-money queries read. If the code matches several rows,
            // only the first row returned is used.
            DataTable table = SelectByCondation(string.Format(" PURCHASE_PLAN_CODE=@PurPlanCode AND PUR_PLAN_STATE='{0:D}'", ProcurePlanStateEnum.执行中), collection);
            // Returns a model built from the first row, or null when no approved plan has this
            // code.
            if ((table != null) && (table.Rows.Count > 0))
            {
                return DataRowToModel(table.Rows[0]);
            }
            return null;
        }


		/// <summary>
		/// 通过采购计划号查询采购计划
		/// </summary>
		/// <param name="code">采购计划号</param>
		/// <returns>采购计划</returns>
		public PurchasePlanModel SelectByPurPlanCode(string code,string all)
		{
			QueryParameterCollection collection = new QueryParameterCollection();
			collection.Add("PurPlanCode", code);
			// Unlike the single-argument overload, no PUR_PLAN_STATE filter is applied, so a plan
			// with this code in any state matches. When several rows share the code, the first
			// returned is used.
			DataTable table = SelectByCondation(string.Format(" PURCHASE_PLAN_CODE=@PurPlanCode "), collection);
			if ((table != null) && (table.Rows.Count > 0))
			{
				return DataRowToModel(table.Rows[0]);
			}
			return null;
		}





        /// <summary>
        /// 通过采购计划号查询采购计划  用于续签集合
        /// </summary>
        /// <param name="code">采购计划号</param>
        /// <returns>采购计划</returns>
        public List<PurchasePlanModel> SelectByPrePurPlanCode(string code)
        {
            // The list is created up front but returned only when rows are found. With no matches
            // the method returns null, not an empty list, so callers must test for null before
            // iterating.
            List<PurchasePlanModel> lstPurchasePlanModel = new List<PurchasePlanModel>();
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("PurPlanCode", code);
            // The given value is compared with PRE_PURCHASE_PLAN_ID, not with PURCHASE_PLAN_CODE.
            // Only rows in the Check state are kept. {0:D} writes the enum's numeric value into
            // the text.
            DataTable table = SelectByCondation(string.Format(" PRE_PURCHASE_PLAN_ID=@PurPlanCode AND PUR_PLAN_STATE='{0:D}'", ProcurePlanStateEnum.Check), collection);
            if ((table != null) && (table.Rows.Count > 0))
            {
                foreach(DataRow dataRow in table.Rows)
                {
                    lstPurchasePlanModel.Add(DataRowToModel(dataRow));
                }
                return lstPurchasePlanModel;
            }
            return null;
        }

        /// <summary>
        /// 通过采购计划号查询采购计划  用于续签集合
        /// </summary>
        /// <param name="code">采购计划号</param>
        /// <returns>采购计划</returns>
        public List<PurchasePlanModel> SelectByPrePurPlanId(string code)
        {
            List<PurchasePlanModel> lstPurchasePlanModel = new List<PurchasePlanModel>();
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("PurPlanCode", code);
            // Same match on PRE_PURCHASE_PLAN_ID as SelectByPrePurPlanCode but with no state
            // filter, so plans in every state are listed.
            DataTable table = SelectByCondation(string.Format(" PRE_PURCHASE_PLAN_ID=@PurPlanCode "), collection);
            if ((table != null) && (table.Rows.Count > 0))
            {
                foreach (DataRow dataRow in table.Rows)
                {
                    lstPurchasePlanModel.Add(DataRowToModel(dataRow));
                }
                return lstPurchasePlanModel;
            }
            return null;
        }

        /// <summary>
        /// 查询有效计划
        /// </summary>
        public DataTable GetPurchasePlans(string condition, QueryParameterCollection coll)
        {
            // Lists plans from REPLY_PURCHASE_PLAN in the Check state that are not summarised and
            // have no execute code. The condition fragment is inserted between the fixed filters
            // and the order by.
            StringBuilder builder = new StringBuilder();

            builder.Append("select REPLY_PURCHASE_PLAN.*, \r\n");
            builder.Append("ITEM_PROCINFO.EXECUTE_CODE \r\n");
            builder.Append("from REPLY_PURCHASE_PLAN \r\n");
            builder.Append("left join ITEM_PROCINFO on REPLY_PURCHASE_PLAN.PURCHASE_PLAN_ID = ITEM_PROCINFO.PURCHASE_PLAN_ID \r\n");
            // The "D" format writes the enum member as its integer value, so the column is
            // compared with a digit string.
            builder.AppendFormat("where REPLY_PURCHASE_PLAN.PUR_PLAN_STATE = '{0:D}' \r\n", ProcurePlanStateEnum.Check);
            // With the left join, this keeps plans that have no ITEM_PROCINFO row as well as those
            // whose row has a null EXECUTE_CODE.
            builder.Append("and ITEM_PROCINFO.EXECUTE_CODE is null \r\n");
            builder.Append("and REPLY_PURCHASE_PLAN.IS_SUMMARIZE = '0' \r\n");
            // The "is null" branch is needed because NOT IN on a null PUR_FORM is unknown, which
            // would otherwise drop plans with no form.
            builder.Append("and (REPLY_PURCHASE_PLAN.PUR_FORM not in ('ssxs001','cgfs006','cgfs007') or REPLY_PURCHASE_PLAN.PUR_FORM is null) \r\n");         

            // The condition must begin with " and" and end with whitespace or a line break, since
            // "order by" is appended directly after it.
            builder.Append(condition);
            // Plans are sorted by planned purchase time ascending, and within the same time by
            // newest compile time.
            builder.Append("order by PLAN_PURCHASE_TIME,COMPILE_TIME desc \r\n");

            return DataAccess.ExecuteDataset(builder.ToString(), coll).Tables[0];
        }

        public DataTable GetModeChangePurchasePlans(PurchasePlanModel purchasePlanModel, string purItemName, DateTime? startDate, DateTime? endDate)
        {
            QueryParameterCollection coll = new QueryParameterCollection();
            StringBuilder builder = new StringBuilder();

            // The item name is written into the caller's model so that the condition builder can
            // pick it up from the model. The change stays on the caller's object.
            purchasePlanModel.PurItemName = purItemName;

            // The model, two nulls and the compile dates go to the condition builder. It fills
            // coll and returns the " and ..." fragment, or an empty string when nothing is set.
            string filter = this.GetPurchasePlanConditionByModel(purchasePlanModel, null, null, startDate, endDate, coll);

            if (!string.IsNullOrEmpty(filter))
                builder.Append(filter);

            return GetModeChangePurchasePlans(builder.ToString(), coll);
        }

        public DataTable GetModeChangePurchasePlans(string condition, QueryParameterCollection coll)
        {
            StringBuilder builder = new StringBuilder();

            // Column names without a table prefix must be unique across PURCHASE_PLAN,
            // ITEM_PROCINFO and T_2_APPLY_MAIN, or the query becomes ambiguous. Prefixed ones
            // already exist in more than one table.
            builder.Append("select PURCHASE_PLAN.[PURCHASE_PLAN_CODE],PURCHASE_PLAN.[PURCHASE_PLAN_ID],[AGENCY_CODE],PURCHASE_PLAN.[PUR_UNIT_ID],[COMPILE_PUR_UNIT_ID],[UNIT_NAME],PURCHASE_PLAN.[PUR_ITEM_CODE], \r\n");
            builder.Append(" [VERSION],[PUR_ITEM_NAME],[PLAN_PURCHASE_TIME],[PURCHASE_AMOUNT],[PURCHASE_TOTAL_AMOUNT],[IS_LOCAL],[IS_IMPORT],[GPMS_YEAR],[ORG_CODE],[SPECIAL_COFIG_EXPLAIN], \r\n");
            builder.Append(" [IS_TREATY_SUPPLY],[IS_SUMMARIZE],[PUR_PLAN_STATE],PURCHASE_PLAN.[CUR_ACC_UNIT_ID],[MIN_PUR_PLAN_CODE],[COMPILE_TIME],[COMPILE_PERSON],[ORG_FORM],[PUR_FORM],[PUR_MET], \r\n");
            builder.Append(" [REPORT_TYPE],PURCHASE_PLAN.[PUR_PLAN_TYPE],[APP_RET_MARK],[CHANGE_FORM_MET],[REPORT_TIME],[ORGSIGN],[COMPILE_PERSON_NAME],[AGENCY_NAME],[OSD_OFF_DOC],[PURCHASE_REMARK], \r\n");
            builder.Append(" PURCHASE_PLAN.[DATA_SOURCES],[TRANSACTOR_ROLE],[ORDER_TYPE],PURCHASE_PLAN.[IS_NEW],[BUG_RAL_TREE_CODE],[PROJECT_NAME],[PURITEM_CONFIG_TYPE],[PUR_PLAN_VERSION],PURCHASE_PLAN.[COMPILE_TYPE], \r\n");
            builder.Append(" [APPLY_TYPE],[MODIFY_PERSON_ID],[IMPORT_TYPE],PURCHASE_PLAN.[MODIFY_DATE],[REPLY_TIME],[REP_BUDGET_CHANGE_STATE],[IS_OVER_BUDGET],PURCHASE_PLAN.[IMPORT_DATE], \r\n");
            builder.Append(" [SERIAL_NUMBER],PURCHASE_PLAN.[EDIT_OR_IMPORT],[PRE_PURCHASE_PLAN_ID],PURCHASE_PLAN.[IS_REPAY],[IS_PURCHASE_SERVICE_POINT], \r\n");
            builder.Append("ITEM_PROCINFO.EXECUTE_CODE \r\n");
            builder.Append("from ((PURCHASE_PLAN \r\n");
            builder.Append("left join ITEM_PROCINFO on PURCHASE_PLAN.PURCHASE_PLAN_ID = ITEM_PROCINFO.PURCHASE_PLAN_ID) \r\n");
            // No T_2_APPLY_MAIN column is selected, but its rows multiply each plan. The group by
            // below collapses those copies back to one row per plan and execute code.
            builder.Append("left join T_2_APPLY_MAIN on T_2_APPLY_MAIN.PURCHASE_PLAN_ID = PURCHASE_PLAN.PURCHASE_PLAN_ID) \r\n");
            builder.AppendFormat("where ( PURCHASE_PLAN.PUR_PLAN_STATE = '{0:D}') \r\n", ProcurePlanStateEnum.Check);
            builder.Append("and ITEM_PROCINFO.EXECUTE_CODE is null \r\n");
            builder.Append("and PURCHASE_PLAN.IS_SUMMARIZE = '0' \r\n");
            // Plans whose form is 'ssxs001' are excluded, and the "IS NULL" branch keeps plans
            // with no form.
            builder.Append("AND (PURCHASE_PLAN.PUR_FORM <> 'ssxs001' OR PURCHASE_PLAN.PUR_FORM IS NULL) \r\n");
            // Only plans whose purchase method is 'cgfs001' are offered for a method change.
            builder.Append("AND PURCHASE_PLAN.PUR_MET = 'cgfs001' \r\n");//计划无效计划范围条件的限定才加协议
            // The condition lands after the fixed where clauses and before group by, so it must
            // begin with " and" and end with whitespace.
            builder.Append(condition);
            // The group by list must stay identical to the select list. A column added to one and
            // not the other makes the statement fail.
            builder.Append("group by PURCHASE_PLAN.[PURCHASE_PLAN_CODE],PURCHASE_PLAN.[PURCHASE_PLAN_ID],[AGENCY_CODE],PURCHASE_PLAN.[PUR_UNIT_ID],[COMPILE_PUR_UNIT_ID],[UNIT_NAME],PURCHASE_PLAN.[PUR_ITEM_CODE], \r\n");
            builder.Append(" [VERSION],[PUR_ITEM_NAME],[PLAN_PURCHASE_TIME],[PURCHASE_AMOUNT],[PURCHASE_TOTAL_AMOUNT],[IS_LOCAL],[IS_IMPORT],[GPMS_YEAR],[ORG_CODE],[SPECIAL_COFIG_EXPLAIN], \r\n");
            builder.Append(" [IS_TREATY_SUPPLY],[IS_SUMMARIZE],[PUR_PLAN_STATE],PURCHASE_PLAN.[CUR_ACC_UNIT_ID],[MIN_PUR_PLAN_CODE],[COMPILE_TIME],[COMPILE_PERSON],[ORG_FORM],[PUR_FORM],[PUR_MET], \r\n");
            builder.Append(" [REPORT_TYPE],PURCHASE_PLAN.[PUR_PLAN_TYPE],[APP_RET_MARK],[CHANGE_FORM_MET],[REPORT_TIME],[ORGSIGN],[COMPILE_PERSON_NAME],[AGENCY_NAME],[OSD_OFF_DOC],[PURCHASE_REMARK], \r\n");
            builder.Append(" PURCHASE_PLAN.[DATA_SOURCES],[TRANSACTOR_ROLE],[ORDER_TYPE],PURCHASE_PLAN.[IS_NEW],[BUG_RAL_TREE_CODE],[PROJECT_NAME],[PURITEM_CONFIG_TYPE],[PUR_PLAN_VERSION],PURCHASE_PLAN.[COMPILE_TYPE], \r\n");
            builder.Append(" [APPLY_TYPE],[MODIFY_PERSON_ID],[IMPORT_TYPE],PURCHASE_PLAN.[MODIFY_DATE],[REPLY_TIME],[REP_BUDGET_CHANGE_STATE],[IS_OVER_BUDGET],PURCHASE_PLAN.[IMPORT_DATE], \r\n");
            builder.Append(" [SERIAL_NUMBER],PURCHASE_PLAN.[EDIT_OR_IMPORT],[PRE_PURCHASE_PLAN_ID],PURCHASE_PLAN.[IS_REPAY],[IS_PURCHASE_SERVICE_POINT], \r\n");
            builder.Append("ITEM_PROCINFO.EXECUTE_CODE \r\n");
            builder.Append("order by PURCHASE_PLAN.PLAN_PURCHASE_TIME,PURCHASE_PLAN.COMPILE_TIME desc \r\n");

            return DataAccess.ExecuteDataset(builder.ToString(), coll).Tables[0];
        }

        public DataTable GetImportChangePurchasePlans(PurchasePlanModel purchasePlanModel, string purItemName, string startDate, string endDate)
        {
            QueryParameterCollection coll = new QueryParameterCollection();
            StringBuilder builder = new StringBuilder();

            // The dates go through DateTime.Parse below, which throws FormatException for text it
            // cannot read, before any query runs.
            purchasePlanModel.PurItemName = purItemName;

            // An empty date (the picker left blank) sets no bound; a date is read with the current culture.
            string filter = this.GetPurchasePlanConditionByModel(purchasePlanModel, null, null, string.IsNullOrEmpty(startDate) ? (DateTime?)null : DateTime.Parse(startDate),
                string.IsNullOrEmpty(endDate) ? (DateTime?)null : DateTime.Parse(endDate), coll);

            if (!string.IsNullOrEmpty(filter))
                builder.Append(filter);

            // The fragment and its parameters are passed on together. The string overload adds no
            // parameters of its own.
            return GetImportChangePurchasePlans(builder.ToString(), coll);
        }


        public DataTable GetImportChangePurchasePlans(string condition, QueryParameterCollection coll)
        {
            // Any plan code that appears on at least one row with APPLY_TYPE '3' or '4' is
            // excluded entirely, even for its rows whose own apply type is Import.
            string apply_types = "SELECT DISTINCT PURCHASE_PLAN_CODE FROM PURCHASE_PLAN WHERE APPLY_TYPE = '3' OR APPLY_TYPE = '4'";//排除上报的分拆汇总
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("SELECT PURCHASE_PLAN.*, ITEM_PROCINFO.EXECUTE_CODE");
            builder.AppendLine("from (PURCHASE_PLAN left join ITEM_PROCINFO");
            builder.AppendLine("on PURCHASE_PLAN.PURCHASE_PLAN_ID = ITEM_PROCINFO.PURCHASE_PLAN_ID)");
            // Only plans in the Check state whose APPLY_TYPE is the numeric value of the Import
            // apply type are listed.
            builder.AppendFormat("where PURCHASE_PLAN.PUR_PLAN_STATE = '{0:D}' and PURCHASE_PLAN.APPLY_TYPE ='{1:D}'", ProcurePlanStateEnum.Check, SysEnum.PurPlanApplyTypeEnum.Import);//导入计划
            // AppendFormat adds no line break, so this AppendLine separates the state filter from
            // the next clause.
            builder.AppendLine();
            builder.AppendLine("and ITEM_PROCINFO.EXECUTE_CODE is null");
            // A plan passes when it is a non-imported plan with a purchase method other than
            // 'cgfs001', or an imported plan with 'cgfs001'. For example, IS_IMPORT '0' with
            // 'cgfs001' is dropped, and so is IS_IMPORT '1' with any other method.
            builder.AppendLine("and ((PURCHASE_PLAN.IS_IMPORT = '0'");//集中
            builder.AppendLine(" AND (PURCHASE_PLAN.PUR_MET is not null AND PURCHASE_PLAN.PUR_MET <> 'cgfs001'))");
            builder.AppendLine(" OR (PURCHASE_PLAN.IS_IMPORT = '1' AND PURCHASE_PLAN.PUR_MET = 'cgfs001'))");//非集中协议
            builder.AppendFormat("AND PURCHASE_PLAN.PURCHASE_PLAN_CODE NOT IN ({0})", apply_types);
            // The line break keeps the NOT IN subquery apart from the condition that follows.
            builder.AppendLine();
            // "order by" follows the condition with no space, so the condition must end with
            // whitespace or a line break. An empty condition is covered by the preceding
            // AppendLine.
            builder.Append(condition);
            builder.Append("order by PURCHASE_PLAN.PLAN_PURCHASE_TIME,PURCHASE_PLAN.COMPILE_TIME desc");

            return DataAccess.ExecuteDataset(builder.ToString(), coll).Tables[0];
        } 
    }
}
