/*
 * Maps rows of the REP_GAT_PUR_PLAN table to RepGatPurPlanModel objects and back, for reads,
 * inserts, updates and deletes through the DataAccess object inherited from DalBase. CreateModel
 * copies a GatPurPlanModel into a new report model, which a caller can then pass to Insert. Every
 * query returns a DataTable, and DataRowToModel turns single rows into models for SelectAll and
 * SelectOneByPrimary. Insert and Update turn empty strings in the model into null before binding
 * them, and they change the caller's object while doing so. Any database error is logged with the
 * SQL text and thrown again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Builds its SQL from the TableName and ColNames constants plus caller-supplied conditions,
    /// and runs it through the inherited DataAccess object.
    /// </summary>
    public class RepGatPurPlanDal:DalBase
    {
        #region Constructions
        /// <summary>
        /// The 37 bracketed columns of REP_GAT_PUR_PLAN, in the order that SelectAll,
        /// SelectByCondation and Insert use. Insert lists its @ placeholders in this same order, so
        /// a new column must be added here, in colValues, in the Insert parameters, in Update and
        /// in DataRowToModel.
        /// </summary>
        private const string ColNames = "[REPLY_GAT_PURPLAN_ID],[GAT_PUR_PLAN_ID],[GAT_PUR_PLAN_CODE],[PUR_UNIT_ID],[AGENCY_CODE],[UNIT_NAME],[GAT_TIME],[GAT_PERSON],[GAT_BGT_AMT],[CUR_ACC_UNIT_ID],[PUR_PLAN_STATE],[ORG_FORM],[PUR_FORM],[PUR_MET],[GPMS_YEAR],[DURING],[REPORT_TYPE],[PUR_PLAN_TYPE],[APP_RET_MARK],[CHANGE_FORM_MARK],[IS_LOCAL],[IS_IMPORT],[VERSION],[PUR_ITEM_CODE],[REPORT_TIME],[PLAN_PURCHASE_TIME],[AMOUNT_UNIT],[MIN_ORG_CODE],[COMPILE_PERSON_NAME],[ORDER_TYPE],[GAT_LEVEL],[GAT_AMOUNT],[ORGSIGN],[REPLY_TIME],[IMPORT_DATE],[SERIAL_NUMBER],[PURITEM_CONFIG_TYPE]";
        /// <summary>
        /// Target table for every statement this class builds, except the joined query in
        /// GetRepGatPurPlan, which names the table directly.
        /// </summary>
        private const string TableName = "REP_GAT_PUR_PLAN";
        /// <summary>
        /// 计划配置表转换为省级集中采购上报目录对象
        /// </summary>
        /// <param name="gatPlanModel"></param>
        /// <returns></returns>
        public RepGatPurPlanModel CreateModel(GatPurPlanModel gatPlanModel)
        {
            // Only builds the object in memory and writes nothing to the database. A null
            // gatPlanModel throws NullReferenceException on the first property read.
            RepGatPurPlanModel repGatPurplan = new RepGatPurPlanModel();
            // The report row's primary key is taken from the source plan's id, so the same plan id
            // appears in both ReplyGatPurplanId and GatPurPlanId. Inserting the same plan twice
            // therefore repeats the key.
            repGatPurplan.ReplyGatPurplanId = gatPlanModel.GatPurPlanId;
            repGatPurplan.GatPurPlanId = gatPlanModel.GatPurPlanId;
            repGatPurplan.GatPurPlanCode = gatPlanModel.GatPurPlanCode;
            repGatPurplan.AgencyCode = gatPlanModel.AgencyCode;
            repGatPurplan.AmountUnit = gatPlanModel.AmountUnit;
            repGatPurplan.AppRetMark = gatPlanModel.AppRetMark;
            repGatPurplan.ChangeFormMark = gatPlanModel.ChangeFormMark;
            repGatPurplan.CompilePersonName = gatPlanModel.CompilePersonName;
            repGatPurplan.CurAccUnitId = gatPlanModel.CurAccUnitId;
            repGatPurplan.During = gatPlanModel.During;
            repGatPurplan.GatAmount = gatPlanModel.GatAmount;
            repGatPurplan.GatBgtAmt = gatPlanModel.GatBgtAmt;
            repGatPurplan.GatLevel = gatPlanModel.GatLevel;
            repGatPurplan.GatPerson = gatPlanModel.GatPerson;
            repGatPurplan.GatTime = gatPlanModel.GatTime;
            repGatPurplan.GpmsYear = gatPlanModel.GpmsYear;
            repGatPurplan.IsImport = gatPlanModel.IsImport;
            repGatPurplan.IsLocal = gatPlanModel.IsLocal;
            repGatPurplan.MinOrgCode = gatPlanModel.MinOrgCode;
            repGatPurplan.OrderType = gatPlanModel.OrderType;
            repGatPurplan.OrgForm = gatPlanModel.OrgForm;
            repGatPurplan.Orgsign = gatPlanModel.Orgsign;
            repGatPurplan.PlanPurchaseTime = gatPlanModel.PlanPurchaseTime;
            repGatPurplan.PurForm = gatPlanModel.PurForm;
            repGatPurplan.PurItemCode = gatPlanModel.PurItemCode;
            repGatPurplan.PurMet = gatPlanModel.PurMet;
            repGatPurplan.PurPlanState = gatPlanModel.PurPlanState;
            repGatPurplan.PurPlanType = gatPlanModel.PurPlanType;
            repGatPurplan.PurUnitId = gatPlanModel.PurUnitId;
            repGatPurplan.ReplyTime = gatPlanModel.ReplyTime;
            repGatPurplan.ReportTime = gatPlanModel.ReportTime;
            repGatPurplan.ReportType = gatPlanModel.ReportType;
            repGatPurplan.UnitName = gatPlanModel.UnitName;
            repGatPurplan.Version = gatPlanModel.Version;
            repGatPurplan.ImportDate = gatPlanModel.ImportDate;
            repGatPurplan.SerialNumber = gatPlanModel.SerialNumber;

            // The caller owns the new model and decides whether to pass it to Insert or Update.
            return repGatPurplan;
        }

        #endregion

        /// <summary>
        /// 获取采购计划
        /// </summary>
        /// <param name="repGatPurPlanModel"></param>
        /// <param name="purItemName"></param>
        /// <returns></returns>
        public DataTable GetRepGatPurPlan(RepGatPurPlanModel repGatPurPlanModel, string purItemName)
        {
            // Filled only with the parameters for the filters that apply, so the placeholders in
            // the SQL and the collection always match.
            QueryParameterCollection queryParameterCollection = new QueryParameterCollection();
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                // Returns every plan column plus the purchase item name from the joined table. The
                // result is a DataTable rather than models, because DataRowToModel has no property
                // for PUR_ITEM_NAME.
                sbSQL.Append("select RGPP.*, \r\n ");
                sbSQL.Append(" PI.PUR_ITEM_NAME \r\n ");
                sbSQL.Append(" from REP_GAT_PUR_PLAN RGPP \r\n");
                // The left join keeps plans that have no matching purchase item; for those rows
                // PUR_ITEM_NAME is null. The match needs both the item code and the version to be
                // equal.
                sbSQL.Append(" left join PURCHASE_ITEMS PI on RGPP.PUR_ITEM_CODE = PI.PUR_ITEM_CODE and RGPP.VERSION = PI.VERSION \r\n");
                // The constant true condition lets each optional filter below start with "and",
                // whichever of them apply. With no filters set, the query returns every plan row.
                sbSQL.Append(" where 1=1 \r\n");
                // A null or empty PurUnitId means no unit filter; any other value must match
                // exactly.
                if (!string.IsNullOrEmpty(repGatPurPlanModel.PurUnitId))
                {
                    queryParameterCollection.Add(new QueryParameter("@PUR_UNIT_ID", repGatPurPlanModel.PurUnitId));
                    sbSQL.Append(" and RGPP.PUR_UNIT_ID = @PUR_UNIT_ID \r\n");
                }
                if (!string.IsNullOrEmpty(repGatPurPlanModel.GatPurPlanCode))
                {
                    // The plan code is wrapped in % so it matches anywhere in the column: a value
                    // of 12 matches codes such as A12 and 123.
                    queryParameterCollection.Add(new QueryParameter("@GAT_PUR_PLAN_CODE", "%" + repGatPurPlanModel.GatPurPlanCode + "%"));
                    sbSQL.Append(" and RGPP.GAT_PUR_PLAN_CODE like @GAT_PUR_PLAN_CODE \r\n");
                }
                if (!string.IsNullOrEmpty(purItemName))
                {
                    // Filtering on the joined item name drops the plans without a matching item,
                    // because their PUR_ITEM_NAME is null and like never matches null.
                    queryParameterCollection.Add(new QueryParameter("@PUR_ITEM_NAME", "%" + purItemName + "%"));
                    sbSQL.Append(" and PI.PUR_ITEM_NAME like @PUR_ITEM_NAME \r\n");
                }
                // Exact match on the organisation form, and only when it is non-empty.
                if (!string.IsNullOrEmpty(repGatPurPlanModel.OrgForm))
                {
                    queryParameterCollection.Add(new QueryParameter("@org_form", repGatPurPlanModel.OrgForm));
                    sbSQL.Append(" and RGPP.org_form = @org_form \r\n");
                }
                // Exact match on PUR_MET, applied the same way as the organisation form filter.
                if (!string.IsNullOrEmpty(repGatPurPlanModel.PurMet))
                {
                    queryParameterCollection.Add(new QueryParameter("@pur_met", repGatPurPlanModel.PurMet));
                    sbSQL.Append(" and RGPP.pur_met = @pur_met \r\n");
                }
                // A set PlanPurchaseTime selects the whole calendar month that contains it, not
                // that exact moment. The window is half-open: start inclusive, end exclusive.
                if (repGatPurPlanModel.PlanPurchaseTime != null)
                {
                    // The custom format keeps year and month and writes a literal 1 as the day, so
                    // day 17 of month 3 in year Y becomes Y/3/1. The slash is replaced by the
                    // current culture's date separator, and the string is passed as the parameter
                    // value.
                    queryParameterCollection.Add(new QueryParameter("@PLAN_PURCHASE_TIME_START", repGatPurPlanModel.PlanPurchaseTime.Value.ToString("yyyy/M/1")));
                    // Adding one month before formatting gives the first day of the next month:
                    // month 3 gives Y/4/1, and month 12 rolls over to year Y+1, month 1. AddMonths
                    // clamps the day, but the day is replaced by 1 anyway.
                    queryParameterCollection.Add(new QueryParameter("@PLAN_PURCHASE_TIME_END", repGatPurPlanModel.PlanPurchaseTime.Value.AddMonths(1).ToString("yyyy/M/1")));
                    sbSQL.AppendFormat(" and RGPP.PLAN_PURCHASE_TIME >= @PLAN_PURCHASE_TIME_START and RGPP.PLAN_PURCHASE_TIME < @PLAN_PURCHASE_TIME_END \r\n");
                }
                // Only the first table of the returned DataSet is used.
                return DataAccess.ExecuteDataset(sbSQL.ToString(), queryParameterCollection).Tables[0];
            }
            catch (Exception e)
            {
                // The log entry holds the exception message and the SQL built so far; the
                // parameter values are not logged.
                Log.Error(string.Format("{0}->GetRepGatPurPlan(RepGatPurPlanModel repGatPurPlanModel):{1}\nSQL:{2}", "RepGatPurPlanDal", e.Message, sbSQL.ToString()));
                throw e;
            }
        }

        /// <summary>
        /// Leaves DalBase to set up its default data access.
        /// </summary>
        public RepGatPurPlanDal(){}
        
        /// <summary>
        /// Hands the given IDataAccess to DalBase, which the DataAccess calls in this class then
        /// use.
        /// </summary>
        public RepGatPurPlanDal(IDataAccess pDataaccess) : base(pDataaccess){}
        //查询全部
        public List<RepGatPurPlanModel> SelectAll()
        {
            // Starts empty so the catch block can log something even if the failure happens before
            // the statement is built.
            string sqlStr=string.Empty;
            DataTable results = null;
            try
            {
                // Both branches build the same statement, so the database type does not change the
                // SQL here.
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                   sqlStr=string.Format("select {0} from {1}",ColNames,TableName);
                }
                else
                {
                   sqlStr=string.Format("select {0} from {1}",ColNames,TableName);
                }
                // No where clause and no parameters, so every row of the table is read into memory
                // at once.
                results=DataAccess.ExecuteDataset(sqlStr).Tables[0];
            }
            catch(Exception e)
            {
                // The error is logged and thrown again, so the conversion loop below runs only
                // after a successful query and results is never null there.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}","RepGatPurPlanDal",e.Message,sqlStr));
                throw e;
            }
            // Sized to the row count up front; an empty table gives an empty list, not null.
            List<RepGatPurPlanModel> repgatpurPlanList = new List<RepGatPurPlanModel>(results.Rows.Count);
            foreach (DataRow dr in results.Rows)
            {
                // Each row goes through DataRowToModel, so columns that are null or fail to parse
                // leave their properties at the model's defaults.
                repgatpurPlanList.Add(DataRowToModel(dr));
            }
            return repgatpurPlanList;
        }
        
        //通过指定的条件查询
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Refuses to run without a condition and at least one parameter, so this method cannot
            // read the whole table; SelectAll is the way to do that. A null pCollection with a
            // non-empty condition fails here with NullReferenceException.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("RepGatPurPlanDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sqlStr=string.Empty;
            DataTable results=null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                   // The condition text is placed after where exactly as given; its placeholders
                   // are bound from pCollection.
                   sqlStr=string.Format("select {0} from {1} where {2}",ColNames,TableName,pCondation);
                }
                else
                {
                   sqlStr=string.Format("select {0} from {1} where {2}",ColNames,TableName,pCondation);
                }
                // The parameters are handed over unchanged, so their names must match the
                // placeholders in pCondation.
                results=DataAccess.ExecuteDataset(sqlStr,pCollection).Tables[0];
            }
            catch(Exception e)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}","RepGatPurPlanDal",e.Message,sqlStr));
                throw e;
            }
            // Returns the raw DataTable, possibly with zero rows; callers that want models convert
            // rows themselves with DataRowToModel.
            return results;
        }
        
        //通过主键查询
         public RepGatPurPlanModel SelectOneByPrimary(string pReplyGatPurplanId)
         {
             // A single key parameter meets the guard in SelectByCondation, which needs at least
             // one.
             QueryParameterCollection pCollection = new QueryParameterCollection();
             pCollection.Add("@REPLY_GAT_PURPLAN_ID",pReplyGatPurplanId);;
            
            // The key column is unbracketed here, unlike in ColNames, and is compared with the
            // given id.
            DataTable results=SelectByCondation("REPLY_GAT_PURPLAN_ID=@REPLY_GAT_PURPLAN_ID",pCollection);
            // No match gives null rather than an exception. If several rows share the id, only the
            // first returned row is converted.
            if(results!=null && results.Rows.Count>0)
            {
                return DataRowToModel(results.Rows[0]);
            }
            else
            {
                return null;
            } 
         }
         
        //插入一条记录
        public bool Insert(RepGatPurPlanModel pRepGatPurPlan)
        {
            // Stays false unless the insert reports at least one affected row.
            bool res = false;
            string sqlStr=string.Empty;
            // The placeholders line up one for one with ColNames, so the first column receives
            // @REPLY_GAT_PURPLAN_ID, the second @GAT_PUR_PLAN_ID, and so on through all 37.
            string colValues="@REPLY_GAT_PURPLAN_ID,@GAT_PUR_PLAN_ID,@GAT_PUR_PLAN_CODE,@PUR_UNIT_ID,@AGENCY_CODE,@UNIT_NAME,@GAT_TIME,@GAT_PERSON,@GAT_BGT_AMT,@CUR_ACC_UNIT_ID,@PUR_PLAN_STATE,@ORG_FORM,@PUR_FORM,@PUR_MET,@GPMS_YEAR,@DURING,@REPORT_TYPE,@PUR_PLAN_TYPE,@APP_RET_MARK,@CHANGE_FORM_MARK,@IS_LOCAL,@IS_IMPORT,@VERSION,@PUR_ITEM_CODE,@REPORT_TIME,@PLAN_PURCHASE_TIME,@AMOUNT_UNIT,@MIN_ORG_CODE,@COMPILE_PERSON_NAME,@ORDER_TYPE,@GAT_LEVEL,@GAT_AMOUNT,@ORGSIGN,@REPLY_TIME,@IMPORT_DATE,@SERIAL_NUMBER,@PURITEM_CONFIG_TYPE";
            // Copied so the insert uses the same column list and order as the selects.
            string colNames=ColNames;
            try
            {
                // Both branches produce the same insert statement.
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                   sqlStr=string.Format("insert into {0}({1}) values({2}) ",TableName,colNames,colValues);
                }
                else
                {
                   sqlStr=string.Format("insert into {0}({1}) values({2}) ",TableName,colNames,colValues);
                }
                // Parameters are added in the same order as the placeholders in colValues; keep
                // that order when adding a column.
                QueryParameterCollection qParComp=new QueryParameterCollection();

                 // An empty string key becomes null before binding, so the column receives a
                 // database null rather than an empty string. The caller's model is changed too,
                 // and keeps null after the call.
                 if(pRepGatPurPlan.ReplyGatPurplanId !=null && pRepGatPurPlan.ReplyGatPurplanId.Length == 0)
                 {
                     pRepGatPurPlan.ReplyGatPurplanId=null;
                 }	
                // Every string field below follows the same rule: null stays null, empty becomes
                // null, and any other value, including whitespace, is stored as given.
                qParComp.Add("@REPLY_GAT_PURPLAN_ID", pRepGatPurPlan.ReplyGatPurplanId);
                if(pRepGatPurPlan.GatPurPlanId !=null && pRepGatPurPlan.GatPurPlanId.Length == 0)
                {
                    pRepGatPurPlan.GatPurPlanId=null;
                }	
                qParComp.Add("@GAT_PUR_PLAN_ID", pRepGatPurPlan.GatPurPlanId);
                if(pRepGatPurPlan.GatPurPlanCode !=null && pRepGatPurPlan.GatPurPlanCode.Length == 0)
                {
                    pRepGatPurPlan.GatPurPlanCode=null;
                }	
                qParComp.Add("@GAT_PUR_PLAN_CODE", pRepGatPurPlan.GatPurPlanCode);
                if(pRepGatPurPlan.PurUnitId !=null && pRepGatPurPlan.PurUnitId.Length == 0)
                {
                    pRepGatPurPlan.PurUnitId=null;
                }	
                qParComp.Add("@PUR_UNIT_ID", pRepGatPurPlan.PurUnitId);
                if(pRepGatPurPlan.AgencyCode !=null && pRepGatPurPlan.AgencyCode.Length == 0)
                {
                    pRepGatPurPlan.AgencyCode=null;
                }	
                qParComp.Add("@AGENCY_CODE", pRepGatPurPlan.AgencyCode);
                if(pRepGatPurPlan.UnitName !=null && pRepGatPurPlan.UnitName.Length == 0)
                {
                    pRepGatPurPlan.UnitName=null;
                }	
                qParComp.Add("@UNIT_NAME", pRepGatPurPlan.UnitName);
                
                // The date and numeric fields are bound directly with no empty check, since they
                // are not strings.
                qParComp.Add("@GAT_TIME", pRepGatPurPlan.GatTime );
                if(pRepGatPurPlan.GatPerson !=null && pRepGatPurPlan.GatPerson.Length == 0)
                {
                    pRepGatPurPlan.GatPerson=null;
                }	
                qParComp.Add("@GAT_PERSON", pRepGatPurPlan.GatPerson);
                
                // The budget amount is bound as the model holds it; DataRowToModel reads it back
                // as a double.
                qParComp.Add("@GAT_BGT_AMT", pRepGatPurPlan.GatBgtAmt );
                if(pRepGatPurPlan.CurAccUnitId !=null && pRepGatPurPlan.CurAccUnitId.Length == 0)
                {
                    pRepGatPurPlan.CurAccUnitId=null;
                }	
                qParComp.Add("@CUR_ACC_UNIT_ID", pRepGatPurPlan.CurAccUnitId);
                if(pRepGatPurPlan.PurPlanState !=null && pRepGatPurPlan.PurPlanState.Length == 0)
                {
                    pRepGatPurPlan.PurPlanState=null;
                }	
                qParComp.Add("@PUR_PLAN_STATE", pRepGatPurPlan.PurPlanState);
                if(pRepGatPurPlan.OrgForm !=null && pRepGatPurPlan.OrgForm.Length == 0)
                {
                    pRepGatPurPlan.OrgForm=null;
                }	
                qParComp.Add("@ORG_FORM", pRepGatPurPlan.OrgForm);
                if(pRepGatPurPlan.PurForm !=null && pRepGatPurPlan.PurForm.Length == 0)
                {
                    pRepGatPurPlan.PurForm=null;
                }	
                qParComp.Add("@PUR_FORM", pRepGatPurPlan.PurForm);
                if(pRepGatPurPlan.PurMet !=null && pRepGatPurPlan.PurMet.Length == 0)
                {
                    pRepGatPurPlan.PurMet=null;
                }	
                qParComp.Add("@PUR_MET", pRepGatPurPlan.PurMet);
                if(pRepGatPurPlan.GpmsYear !=null && pRepGatPurPlan.GpmsYear.Length == 0)
                {
                    pRepGatPurPlan.GpmsYear=null;
                }	
                qParComp.Add("@GPMS_YEAR", pRepGatPurPlan.GpmsYear);
                if(pRepGatPurPlan.During !=null && pRepGatPurPlan.During.Length == 0)
                {
                    pRepGatPurPlan.During=null;
                }	
                qParComp.Add("@DURING", pRepGatPurPlan.During);
                if(pRepGatPurPlan.ReportType !=null && pRepGatPurPlan.ReportType.Length == 0)
                {
                    pRepGatPurPlan.ReportType=null;
                }	
                qParComp.Add("@REPORT_TYPE", pRepGatPurPlan.ReportType);
                if(pRepGatPurPlan.PurPlanType !=null && pRepGatPurPlan.PurPlanType.Length == 0)
                {
                    pRepGatPurPlan.PurPlanType=null;
                }	
                qParComp.Add("@PUR_PLAN_TYPE", pRepGatPurPlan.PurPlanType);
                if(pRepGatPurPlan.AppRetMark !=null && pRepGatPurPlan.AppRetMark.Length == 0)
                {
                    pRepGatPurPlan.AppRetMark=null;
                }	
                qParComp.Add("@APP_RET_MARK", pRepGatPurPlan.AppRetMark);
                if(pRepGatPurPlan.ChangeFormMark !=null && pRepGatPurPlan.ChangeFormMark.Length == 0)
                {
                    pRepGatPurPlan.ChangeFormMark=null;
                }	
                qParComp.Add("@CHANGE_FORM_MARK", pRepGatPurPlan.ChangeFormMark);
                if(pRepGatPurPlan.IsLocal !=null && pRepGatPurPlan.IsLocal.Length == 0)
                {
                    pRepGatPurPlan.IsLocal=null;
                }	
                qParComp.Add("@IS_LOCAL", pRepGatPurPlan.IsLocal);
                if(pRepGatPurPlan.IsImport !=null && pRepGatPurPlan.IsImport.Length == 0)
                {
                    pRepGatPurPlan.IsImport=null;
                }	
                qParComp.Add("@IS_IMPORT", pRepGatPurPlan.IsImport);
                if(pRepGatPurPlan.Version !=null && pRepGatPurPlan.Version.Length == 0)
                {
                    pRepGatPurPlan.Version=null;
                }	
                qParComp.Add("@VERSION", pRepGatPurPlan.Version);
                if(pRepGatPurPlan.PurItemCode !=null && pRepGatPurPlan.PurItemCode.Length == 0)
                {
                    pRepGatPurPlan.PurItemCode=null;
                }	
                qParComp.Add("@PUR_ITEM_CODE", pRepGatPurPlan.PurItemCode);
                
                // The report and planned purchase times are bound as they are, like the other
                // non-string fields.
                qParComp.Add("@REPORT_TIME", pRepGatPurPlan.ReportTime );
                
                // This is the column that GetRepGatPurPlan filters by month.
                qParComp.Add("@PLAN_PURCHASE_TIME", pRepGatPurPlan.PlanPurchaseTime );
                if(pRepGatPurPlan.AmountUnit !=null && pRepGatPurPlan.AmountUnit.Length == 0)
                {
                    pRepGatPurPlan.AmountUnit=null;
                }	
                qParComp.Add("@AMOUNT_UNIT", pRepGatPurPlan.AmountUnit);
                if(pRepGatPurPlan.MinOrgCode !=null && pRepGatPurPlan.MinOrgCode.Length == 0)
                {
                    pRepGatPurPlan.MinOrgCode=null;
                }	
                qParComp.Add("@MIN_ORG_CODE", pRepGatPurPlan.MinOrgCode);
                if(pRepGatPurPlan.CompilePersonName !=null && pRepGatPurPlan.CompilePersonName.Length == 0)
                {
                    pRepGatPurPlan.CompilePersonName=null;
                }	
                qParComp.Add("@COMPILE_PERSON_NAME", pRepGatPurPlan.CompilePersonName);
                if(pRepGatPurPlan.OrderType !=null && pRepGatPurPlan.OrderType.Length == 0)
                {
                    pRepGatPurPlan.OrderType=null;
                }	
                qParComp.Add("@ORDER_TYPE", pRepGatPurPlan.OrderType);
                if(pRepGatPurPlan.GatLevel !=null && pRepGatPurPlan.GatLevel.Length == 0)
                {
                    pRepGatPurPlan.GatLevel=null;
                }	
                qParComp.Add("@GAT_LEVEL", pRepGatPurPlan.GatLevel);
                
                // The gathered amount is numeric and is bound without normalisation, like the
                // budget amount.
                qParComp.Add("@GAT_AMOUNT", pRepGatPurPlan.GatAmount );
                if(pRepGatPurPlan.Orgsign !=null && pRepGatPurPlan.Orgsign.Length == 0)
                {
                    pRepGatPurPlan.Orgsign=null;
                }	
                qParComp.Add("@ORGSIGN", pRepGatPurPlan.Orgsign);
                
                // The reply time and import date are the last two date columns and need no empty
                // check.
                qParComp.Add("@REPLY_TIME", pRepGatPurPlan.ReplyTime );
                
                qParComp.Add("@IMPORT_DATE", pRepGatPurPlan.ImportDate );
                if(pRepGatPurPlan.SerialNumber !=null && pRepGatPurPlan.SerialNumber.Length == 0)
                {
                    pRepGatPurPlan.SerialNumber=null;
                }	
                qParComp.Add("@SERIAL_NUMBER", pRepGatPurPlan.SerialNumber);
                if(pRepGatPurPlan.PuritemConfigType !=null && pRepGatPurPlan.PuritemConfigType.Length == 0)
                {
                    pRepGatPurPlan.PuritemConfigType=null;
                }	
                qParComp.Add("@PURITEM_CONFIG_TYPE", pRepGatPurPlan.PuritemConfigType);
                // True only when the database reports at least one affected row; a constraint
                // failure throws and is logged below.
                res = DataAccess.ExecuteNonQuery(sqlStr,qParComp) > 0;
            }
            catch(Exception e)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}","RepGatPurPlanDal",e.Message,sqlStr));
                throw e;
            }
            return res;
        }
        //更新一条记录
        public bool Update(RepGatPurPlanModel pRepGatPurPlan)
        {
            bool res = false;
            string sqlStr=string.Empty;
            // Every column except REPLY_GAT_PURPLAN_ID is set, so an update rewrites the whole row
            // from the model. Null properties, including strings emptied by the checks below,
            // clear their columns.
            string colNameValue="[GAT_PUR_PLAN_ID]=@GAT_PUR_PLAN_ID,[GAT_PUR_PLAN_CODE]=@GAT_PUR_PLAN_CODE,[PUR_UNIT_ID]=@PUR_UNIT_ID,[AGENCY_CODE]=@AGENCY_CODE,[UNIT_NAME]=@UNIT_NAME,[GAT_TIME]=@GAT_TIME,[GAT_PERSON]=@GAT_PERSON,[GAT_BGT_AMT]=@GAT_BGT_AMT,[CUR_ACC_UNIT_ID]=@CUR_ACC_UNIT_ID,[PUR_PLAN_STATE]=@PUR_PLAN_STATE,[ORG_FORM]=@ORG_FORM,[PUR_FORM]=@PUR_FORM,[PUR_MET]=@PUR_MET,[GPMS_YEAR]=@GPMS_YEAR,[DURING]=@DURING,[REPORT_TYPE]=@REPORT_TYPE,[PUR_PLAN_TYPE]=@PUR_PLAN_TYPE,[APP_RET_MARK]=@APP_RET_MARK,[CHANGE_FORM_MARK]=@CHANGE_FORM_MARK,[IS_LOCAL]=@IS_LOCAL,[IS_IMPORT]=@IS_IMPORT,[VERSION]=@VERSION,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[REPORT_TIME]=@REPORT_TIME,[PLAN_PURCHASE_TIME]=@PLAN_PURCHASE_TIME,[AMOUNT_UNIT]=@AMOUNT_UNIT,[MIN_ORG_CODE]=@MIN_ORG_CODE,[COMPILE_PERSON_NAME]=@COMPILE_PERSON_NAME,[ORDER_TYPE]=@ORDER_TYPE,[GAT_LEVEL]=@GAT_LEVEL,[GAT_AMOUNT]=@GAT_AMOUNT,[ORGSIGN]=@ORGSIGN,[REPLY_TIME]=@REPLY_TIME,[IMPORT_DATE]=@IMPORT_DATE,[SERIAL_NUMBER]=@SERIAL_NUMBER,[PURITEM_CONFIG_TYPE]=@PURITEM_CONFIG_TYPE" ;
            // The row is found by its key alone, and the key itself is never changed by an update.
            string condition="[REPLY_GAT_PURPLAN_ID]=@REPLY_GAT_PURPLAN_ID";
            try
            {
                // Both branches build the same update statement.
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    sqlStr = string.Format("update {0} set {1} where {2}",TableName,colNameValue,condition);
                }
                else
                {
                    sqlStr=string.Format("update {0} set {1} where {2}",TableName,colNameValue,condition);;
                }
                QueryParameterCollection qParComp=new QueryParameterCollection();
                // Same empty-to-null rule as Insert, applied to each string field in turn, and it
                // also changes the caller's model.
                if(pRepGatPurPlan.GatPurPlanId !=null && pRepGatPurPlan.GatPurPlanId.Length == 0)
                {
                    pRepGatPurPlan.GatPurPlanId=null;
                }	
                qParComp.Add("@GAT_PUR_PLAN_ID", pRepGatPurPlan.GatPurPlanId);
                if(pRepGatPurPlan.GatPurPlanCode !=null && pRepGatPurPlan.GatPurPlanCode.Length == 0)
                {
                    pRepGatPurPlan.GatPurPlanCode=null;
                }	
                qParComp.Add("@GAT_PUR_PLAN_CODE", pRepGatPurPlan.GatPurPlanCode);
                if(pRepGatPurPlan.PurUnitId !=null && pRepGatPurPlan.PurUnitId.Length == 0)
                {
                    pRepGatPurPlan.PurUnitId=null;
                }	
                qParComp.Add("@PUR_UNIT_ID", pRepGatPurPlan.PurUnitId);
                if(pRepGatPurPlan.AgencyCode !=null && pRepGatPurPlan.AgencyCode.Length == 0)
                {
                    pRepGatPurPlan.AgencyCode=null;
                }	
                qParComp.Add("@AGENCY_CODE", pRepGatPurPlan.AgencyCode);
                if(pRepGatPurPlan.UnitName !=null && pRepGatPurPlan.UnitName.Length == 0)
                {
                    pRepGatPurPlan.UnitName=null;
                }	
                qParComp.Add("@UNIT_NAME", pRepGatPurPlan.UnitName);
                
                qParComp.Add("@GAT_TIME", pRepGatPurPlan.GatTime );
                if(pRepGatPurPlan.GatPerson !=null && pRepGatPurPlan.GatPerson.Length == 0)
                {
                    pRepGatPurPlan.GatPerson=null;
                }	
                qParComp.Add("@GAT_PERSON", pRepGatPurPlan.GatPerson);
                
                qParComp.Add("@GAT_BGT_AMT", pRepGatPurPlan.GatBgtAmt );
                if(pRepGatPurPlan.CurAccUnitId !=null && pRepGatPurPlan.CurAccUnitId.Length == 0)
                {
                    pRepGatPurPlan.CurAccUnitId=null;
                }	
                qParComp.Add("@CUR_ACC_UNIT_ID", pRepGatPurPlan.CurAccUnitId);
                if(pRepGatPurPlan.PurPlanState !=null && pRepGatPurPlan.PurPlanState.Length == 0)
                {
                    pRepGatPurPlan.PurPlanState=null;
                }	
                qParComp.Add("@PUR_PLAN_STATE", pRepGatPurPlan.PurPlanState);
                if(pRepGatPurPlan.OrgForm !=null && pRepGatPurPlan.OrgForm.Length == 0)
                {
                    pRepGatPurPlan.OrgForm=null;
                }	
                qParComp.Add("@ORG_FORM", pRepGatPurPlan.OrgForm);
                if(pRepGatPurPlan.PurForm !=null && pRepGatPurPlan.PurForm.Length == 0)
                {
                    pRepGatPurPlan.PurForm=null;
                }	
                qParComp.Add("@PUR_FORM", pRepGatPurPlan.PurForm);
                if(pRepGatPurPlan.PurMet !=null && pRepGatPurPlan.PurMet.Length == 0)
                {
                    pRepGatPurPlan.PurMet=null;
                }	
                qParComp.Add("@PUR_MET", pRepGatPurPlan.PurMet);
                if(pRepGatPurPlan.GpmsYear !=null && pRepGatPurPlan.GpmsYear.Length == 0)
                {
                    pRepGatPurPlan.GpmsYear=null;
                }	
                qParComp.Add("@GPMS_YEAR", pRepGatPurPlan.GpmsYear);
                if(pRepGatPurPlan.During !=null && pRepGatPurPlan.During.Length == 0)
                {
                    pRepGatPurPlan.During=null;
                }	
                qParComp.Add("@DURING", pRepGatPurPlan.During);
                if(pRepGatPurPlan.ReportType !=null && pRepGatPurPlan.ReportType.Length == 0)
                {
                    pRepGatPurPlan.ReportType=null;
                }	
                qParComp.Add("@REPORT_TYPE", pRepGatPurPlan.ReportType);
                if(pRepGatPurPlan.PurPlanType !=null && pRepGatPurPlan.PurPlanType.Length == 0)
                {
                    pRepGatPurPlan.PurPlanType=null;
                }	
                qParComp.Add("@PUR_PLAN_TYPE", pRepGatPurPlan.PurPlanType);
                if(pRepGatPurPlan.AppRetMark !=null && pRepGatPurPlan.AppRetMark.Length == 0)
                {
                    pRepGatPurPlan.AppRetMark=null;
                }	
                qParComp.Add("@APP_RET_MARK", pRepGatPurPlan.AppRetMark);
                if(pRepGatPurPlan.ChangeFormMark !=null && pRepGatPurPlan.ChangeFormMark.Length == 0)
                {
                    pRepGatPurPlan.ChangeFormMark=null;
                }	
                qParComp.Add("@CHANGE_FORM_MARK", pRepGatPurPlan.ChangeFormMark);
                if(pRepGatPurPlan.IsLocal !=null && pRepGatPurPlan.IsLocal.Length == 0)
                {
                    pRepGatPurPlan.IsLocal=null;
                }	
                qParComp.Add("@IS_LOCAL", pRepGatPurPlan.IsLocal);
                if(pRepGatPurPlan.IsImport !=null && pRepGatPurPlan.IsImport.Length == 0)
                {
                    pRepGatPurPlan.IsImport=null;
                }	
                qParComp.Add("@IS_IMPORT", pRepGatPurPlan.IsImport);
                if(pRepGatPurPlan.Version !=null && pRepGatPurPlan.Version.Length == 0)
                {
                    pRepGatPurPlan.Version=null;
                }	
                qParComp.Add("@VERSION", pRepGatPurPlan.Version);
                if(pRepGatPurPlan.PurItemCode !=null && pRepGatPurPlan.PurItemCode.Length == 0)
                {
                    pRepGatPurPlan.PurItemCode=null;
                }	
                qParComp.Add("@PUR_ITEM_CODE", pRepGatPurPlan.PurItemCode);
                
                qParComp.Add("@REPORT_TIME", pRepGatPurPlan.ReportTime );
                
                qParComp.Add("@PLAN_PURCHASE_TIME", pRepGatPurPlan.PlanPurchaseTime );
                if(pRepGatPurPlan.AmountUnit !=null && pRepGatPurPlan.AmountUnit.Length == 0)
                {
                    pRepGatPurPlan.AmountUnit=null;
                }	
                qParComp.Add("@AMOUNT_UNIT", pRepGatPurPlan.AmountUnit);
                if(pRepGatPurPlan.MinOrgCode !=null && pRepGatPurPlan.MinOrgCode.Length == 0)
                {
                    pRepGatPurPlan.MinOrgCode=null;
                }	
                qParComp.Add("@MIN_ORG_CODE", pRepGatPurPlan.MinOrgCode);
                if(pRepGatPurPlan.CompilePersonName !=null && pRepGatPurPlan.CompilePersonName.Length == 0)
                {
                    pRepGatPurPlan.CompilePersonName=null;
                }	
                qParComp.Add("@COMPILE_PERSON_NAME", pRepGatPurPlan.CompilePersonName);
                if(pRepGatPurPlan.OrderType !=null && pRepGatPurPlan.OrderType.Length == 0)
                {
                    pRepGatPurPlan.OrderType=null;
                }	
                qParComp.Add("@ORDER_TYPE", pRepGatPurPlan.OrderType);
                if(pRepGatPurPlan.GatLevel !=null && pRepGatPurPlan.GatLevel.Length == 0)
                {
                    pRepGatPurPlan.GatLevel=null;
                }	
                qParComp.Add("@GAT_LEVEL", pRepGatPurPlan.GatLevel);
                
                // Numeric and date fields are bound directly, as in Insert.
                qParComp.Add("@GAT_AMOUNT", pRepGatPurPlan.GatAmount );
                if(pRepGatPurPlan.Orgsign !=null && pRepGatPurPlan.Orgsign.Length == 0)
                {
                    pRepGatPurPlan.Orgsign=null;
                }	
                qParComp.Add("@ORGSIGN", pRepGatPurPlan.Orgsign);
                
                qParComp.Add("@REPLY_TIME", pRepGatPurPlan.ReplyTime );
                
                qParComp.Add("@IMPORT_DATE", pRepGatPurPlan.ImportDate );
                if(pRepGatPurPlan.SerialNumber !=null && pRepGatPurPlan.SerialNumber.Length == 0)
                {
                    pRepGatPurPlan.SerialNumber=null;
                }	
                qParComp.Add("@SERIAL_NUMBER", pRepGatPurPlan.SerialNumber);
                if(pRepGatPurPlan.PuritemConfigType !=null && pRepGatPurPlan.PuritemConfigType.Length == 0)
                {
                    pRepGatPurPlan.PuritemConfigType=null;
                }	
                qParComp.Add("@PURITEM_CONFIG_TYPE", pRepGatPurPlan.PuritemConfigType);
                // The key is added last and without the empty-to-null step, so an empty key looks
                // for a row whose key is an empty string.
                qParComp.Add("@REPLY_GAT_PURPLAN_ID",pRepGatPurPlan.ReplyGatPurplanId);
                // Returns false when no row has the given key; the update does not insert a
                // missing row.
                res = DataAccess.ExecuteNonQuery(sqlStr,qParComp)>0;
            }
            catch(Exception e)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}","RepGatPurPlanDal",e.Message,sqlStr));
                throw e;
            }
            return res;
        }
        
        //通过条件删除表REP_GAT_PUR_PLAN中的记录
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool res = false;
            // Same guard as SelectByCondation, so one call can never delete every row. A null
            // pCollection with a non-empty condition throws NullReferenceException here.
            if (string.IsNullOrEmpty(pCondation)||pCollection.Count<=0)
            {
                throw new Exception("RepGatPurPlanDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sqlStr = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    // The condition is placed after where as given and bound with pCollection, as
                    // in SelectByCondation.
                    sqlStr = string.Format("delete from {0} where {1}",TableName,pCondation);
                }
                else
                {
                    sqlStr=string.Format("delete from {0} where {1}",TableName,pCondation);
                }
                // True when at least one row was removed; a condition that matches several rows
                // deletes all of them.
                res = DataAccess.ExecuteNonQuery(sqlStr, pCollection) > 0;
            }
            catch(Exception e)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}","RepGatPurPlanDal",e.Message,sqlStr));
                throw e;
            }
            return res;
        }
        
        //通过主键删除其中的一条记录
        public bool DeleteOneByPrimary(string pReplyGatPurplanId)
        {
            // The single key parameter satisfies the guard in DeleteByCondation.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            pCollection.Add("@REPLY_GAT_PURPLAN_ID",pReplyGatPurplanId);
            // Returns false when no row has the id.
            return DeleteByCondation("REPLY_GAT_PURPLAN_ID=@REPLY_GAT_PURPLAN_ID",pCollection);
        }
        
        //转换
        public RepGatPurPlanModel DataRowToModel(DataRow dr)
        {
            // Properties whose column is missing, null or unparsable keep the defaults of a new
            // model.
            RepGatPurPlanModel model=new RepGatPurPlanModel();
            
            // Each column is checked for existence first, so rows from tables with fewer columns,
            // or with extra ones such as PUR_ITEM_NAME from GetRepGatPurPlan, still convert. Then
            // both null and DBNull are rejected before the value is read.
            if(dr.Table.Columns.Contains("REPLY_GAT_PURPLAN_ID") && dr["REPLY_GAT_PURPLAN_ID"]!=null && !Convert.IsDBNull(dr["REPLY_GAT_PURPLAN_ID"]))
            {
                // String columns are trimmed, so a padded value such as "A01   " becomes "A01".
                model.ReplyGatPurplanId= dr["REPLY_GAT_PURPLAN_ID"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("GAT_PUR_PLAN_ID") && dr["GAT_PUR_PLAN_ID"]!=null && !Convert.IsDBNull(dr["GAT_PUR_PLAN_ID"]))
            {
                model.GatPurPlanId= dr["GAT_PUR_PLAN_ID"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("GAT_PUR_PLAN_CODE") && dr["GAT_PUR_PLAN_CODE"]!=null && !Convert.IsDBNull(dr["GAT_PUR_PLAN_CODE"]))
            {
                model.GatPurPlanCode= dr["GAT_PUR_PLAN_CODE"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"]!=null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
            {
                model.PurUnitId= dr["PUR_UNIT_ID"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("AGENCY_CODE") && dr["AGENCY_CODE"]!=null && !Convert.IsDBNull(dr["AGENCY_CODE"]))
            {
                model.AgencyCode= dr["AGENCY_CODE"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("UNIT_NAME") && dr["UNIT_NAME"]!=null && !Convert.IsDBNull(dr["UNIT_NAME"]))
            {
                model.UnitName= dr["UNIT_NAME"].ToString().Trim();
            }
            // tmp and tmpTime are reused by every date column below, and tmp also by the numeric
            // columns; each read overwrites them before use.
            string tmp=string.Empty;
            DateTime tmpTime;
            // Dates are read by turning the cell into text and parsing it again, rather than by
            // casting, so text columns that hold dates work too.
            if(dr.Table.Columns.Contains("GAT_TIME") && dr["GAT_TIME"]!=null && !Convert.IsDBNull(dr["GAT_TIME"]))
            {
                tmp= dr["GAT_TIME"].ToString().Trim();
                if(!string.IsNullOrEmpty(tmp))
                {
                    // Parsing uses the current culture; a string it cannot read leaves GatTime at
                    // its default and throws nothing.
                    if(DateTime.TryParse(tmp,out tmpTime))
                    {
                        model.GatTime=tmpTime;
                    }
                }
            }
            if(dr.Table.Columns.Contains("GAT_PERSON") && dr["GAT_PERSON"]!=null && !Convert.IsDBNull(dr["GAT_PERSON"]))
            {
                model.GatPerson= dr["GAT_PERSON"].ToString().Trim();
            }
            // Shared by the two numeric columns, the budget amount and the gathered amount.
            double tmpDou;
            if(dr.Table.Columns.Contains("GAT_BGT_AMT") && dr["GAT_BGT_AMT"]!=null && !Convert.IsDBNull(dr["GAT_BGT_AMT"]))
            {
                tmp= dr["GAT_BGT_AMT"].ToString().Trim();
                if(!string.IsNullOrEmpty(tmp))
                {
                    // A value such as "12.50" parses to 12.5; text that does not parse leaves
                    // GatBgtAmt unset.
                    if(double.TryParse(tmp,out tmpDou))
                    {
                        model.GatBgtAmt=tmpDou;
                    }
                }
            }
            if(dr.Table.Columns.Contains("CUR_ACC_UNIT_ID") && dr["CUR_ACC_UNIT_ID"]!=null && !Convert.IsDBNull(dr["CUR_ACC_UNIT_ID"]))
            {
                model.CurAccUnitId= dr["CUR_ACC_UNIT_ID"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("PUR_PLAN_STATE") && dr["PUR_PLAN_STATE"]!=null && !Convert.IsDBNull(dr["PUR_PLAN_STATE"]))
            {
                model.PurPlanState= dr["PUR_PLAN_STATE"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("ORG_FORM") && dr["ORG_FORM"]!=null && !Convert.IsDBNull(dr["ORG_FORM"]))
            {
                model.OrgForm= dr["ORG_FORM"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("PUR_FORM") && dr["PUR_FORM"]!=null && !Convert.IsDBNull(dr["PUR_FORM"]))
            {
                model.PurForm= dr["PUR_FORM"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("PUR_MET") && dr["PUR_MET"]!=null && !Convert.IsDBNull(dr["PUR_MET"]))
            {
                model.PurMet= dr["PUR_MET"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("GPMS_YEAR") && dr["GPMS_YEAR"]!=null && !Convert.IsDBNull(dr["GPMS_YEAR"]))
            {
                model.GpmsYear= dr["GPMS_YEAR"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("DURING") && dr["DURING"]!=null && !Convert.IsDBNull(dr["DURING"]))
            {
                model.During= dr["DURING"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("REPORT_TYPE") && dr["REPORT_TYPE"]!=null && !Convert.IsDBNull(dr["REPORT_TYPE"]))
            {
                model.ReportType= dr["REPORT_TYPE"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("PUR_PLAN_TYPE") && dr["PUR_PLAN_TYPE"]!=null && !Convert.IsDBNull(dr["PUR_PLAN_TYPE"]))
            {
                model.PurPlanType= dr["PUR_PLAN_TYPE"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("APP_RET_MARK") && dr["APP_RET_MARK"]!=null && !Convert.IsDBNull(dr["APP_RET_MARK"]))
            {
                model.AppRetMark= dr["APP_RET_MARK"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("CHANGE_FORM_MARK") && dr["CHANGE_FORM_MARK"]!=null && !Convert.IsDBNull(dr["CHANGE_FORM_MARK"]))
            {
                model.ChangeFormMark= dr["CHANGE_FORM_MARK"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("IS_LOCAL") && dr["IS_LOCAL"]!=null && !Convert.IsDBNull(dr["IS_LOCAL"]))
            {
                model.IsLocal= dr["IS_LOCAL"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("IS_IMPORT") && dr["IS_IMPORT"]!=null && !Convert.IsDBNull(dr["IS_IMPORT"]))
            {
                model.IsImport= dr["IS_IMPORT"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("VERSION") && dr["VERSION"]!=null && !Convert.IsDBNull(dr["VERSION"]))
            {
                model.Version= dr["VERSION"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"]!=null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
            {
                model.PurItemCode= dr["PUR_ITEM_CODE"].ToString().Trim();
            }
            // Same text-then-parse path as GatTime, for the report time.
            if(dr.Table.Columns.Contains("REPORT_TIME") && dr["REPORT_TIME"]!=null && !Convert.IsDBNull(dr["REPORT_TIME"]))
            {
                tmp= dr["REPORT_TIME"].ToString().Trim();
                if(!string.IsNullOrEmpty(tmp))
                {
                    if(DateTime.TryParse(tmp,out tmpTime))
                    {
                        model.ReportTime=tmpTime;
                    }
                }
            }
            // Read with the same parse as the other dates; GetRepGatPurPlan compares this column
            // against a month window.
            if(dr.Table.Columns.Contains("PLAN_PURCHASE_TIME") && dr["PLAN_PURCHASE_TIME"]!=null && !Convert.IsDBNull(dr["PLAN_PURCHASE_TIME"]))
            {
                tmp= dr["PLAN_PURCHASE_TIME"].ToString().Trim();
                if(!string.IsNullOrEmpty(tmp))
                {
                    if(DateTime.TryParse(tmp,out tmpTime))
                    {
                        model.PlanPurchaseTime=tmpTime;
                    }
                }
            }
            if(dr.Table.Columns.Contains("AMOUNT_UNIT") && dr["AMOUNT_UNIT"]!=null && !Convert.IsDBNull(dr["AMOUNT_UNIT"]))
            {
                model.AmountUnit= dr["AMOUNT_UNIT"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("MIN_ORG_CODE") && dr["MIN_ORG_CODE"]!=null && !Convert.IsDBNull(dr["MIN_ORG_CODE"]))
            {
                model.MinOrgCode= dr["MIN_ORG_CODE"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("COMPILE_PERSON_NAME") && dr["COMPILE_PERSON_NAME"]!=null && !Convert.IsDBNull(dr["COMPILE_PERSON_NAME"]))
            {
                model.CompilePersonName= dr["COMPILE_PERSON_NAME"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("ORDER_TYPE") && dr["ORDER_TYPE"]!=null && !Convert.IsDBNull(dr["ORDER_TYPE"]))
            {
                model.OrderType= dr["ORDER_TYPE"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("GAT_LEVEL") && dr["GAT_LEVEL"]!=null && !Convert.IsDBNull(dr["GAT_LEVEL"]))
            {
                model.GatLevel= dr["GAT_LEVEL"].ToString().Trim();
            }
            // The gathered amount is parsed with the same double rules as the budget amount.
            if(dr.Table.Columns.Contains("GAT_AMOUNT") && dr["GAT_AMOUNT"]!=null && !Convert.IsDBNull(dr["GAT_AMOUNT"]))
            {
                tmp= dr["GAT_AMOUNT"].ToString().Trim();
                if(!string.IsNullOrEmpty(tmp))
                {
                    if(double.TryParse(tmp,out tmpDou))
                    {
                        model.GatAmount=tmpDou;
                    }
                }
            }
            if(dr.Table.Columns.Contains("ORGSIGN") && dr["ORGSIGN"]!=null && !Convert.IsDBNull(dr["ORGSIGN"]))
            {
                model.Orgsign= dr["ORGSIGN"].ToString().Trim();
            }
            // The reply time and import date use the same lenient date parse and keep their
            // defaults when it fails.
            if(dr.Table.Columns.Contains("REPLY_TIME") && dr["REPLY_TIME"]!=null && !Convert.IsDBNull(dr["REPLY_TIME"]))
            {
                tmp= dr["REPLY_TIME"].ToString().Trim();
                if(!string.IsNullOrEmpty(tmp))
                {
                    if(DateTime.TryParse(tmp,out tmpTime))
                    {
                        model.ReplyTime=tmpTime;
                    }
                }
            }
            if(dr.Table.Columns.Contains("IMPORT_DATE") && dr["IMPORT_DATE"]!=null && !Convert.IsDBNull(dr["IMPORT_DATE"]))
            {
                tmp= dr["IMPORT_DATE"].ToString().Trim();
                if(!string.IsNullOrEmpty(tmp))
                {
                    if(DateTime.TryParse(tmp,out tmpTime))
                    {
                        model.ImportDate=tmpTime;
                    }
                }
            }
            // The last two columns are plain trimmed strings.
            if(dr.Table.Columns.Contains("SERIAL_NUMBER") && dr["SERIAL_NUMBER"]!=null && !Convert.IsDBNull(dr["SERIAL_NUMBER"]))
            {
                model.SerialNumber= dr["SERIAL_NUMBER"].ToString().Trim();
            }
            if(dr.Table.Columns.Contains("PURITEM_CONFIG_TYPE") && dr["PURITEM_CONFIG_TYPE"]!=null && !Convert.IsDBNull(dr["PURITEM_CONFIG_TYPE"]))
            {
                model.PuritemConfigType= dr["PURITEM_CONFIG_TYPE"].ToString().Trim();
            }
            // The returned model is a new object with no link back to the DataRow.
            return model;
        }
    }
}
