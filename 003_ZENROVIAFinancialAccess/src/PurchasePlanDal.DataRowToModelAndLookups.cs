/*
 * Maps purchase-plan DataRows onto PurchasePlanModel objects and runs three scalar queries against
 * the purchase-plan table: a summed purchase amount for one item, version, year, method and state;
 * a test for whether a plan code exists; and the next serial number for a date, unit and role. The
 * queries share one pattern. Each builds parameterized SQL, passes it with a
 * QueryParameterCollection to DataAccess.ExecuteScalar and turns the single returned value into a
 * number or flag. On failure each writes the class name, message and SQL to DalBase.Log and
 * rethrows. DataRowToModel stands alone and accepts a row whose table holds any subset of the
 * expected columns.
 */
using System;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using System.Data;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// 采购计划信息数据访问类。
	/// </summary>
    public partial class PurchasePlanDal : DalBase
    {

        /// <summary>
        /// 根据DataRow生成PurchasePlanModel
        /// </summary>
        /// <param name="dr">DataRow</param>
        /// <returns>PurchasePlanModel对象</returns>
       public ZENROVIA.Financial.Model.PurchasePlanModel DataRowToModel(DataRow dr)
        {
			// Starts from a fresh model, so every property whose column is absent, NULL or
			// unparsable keeps the model's own default rather than any value from an earlier row.
			ZENROVIA.Financial.Model.PurchasePlanModel model =new ZENROVIA.Financial.Model.PurchasePlanModel();
			// Scratch text shared by the date and number columns below; each of those blocks
			// overwrites it before use, so no value leaks from one column to the next.
			string temp;
            // Each column uses the same three-part guard. Contains lets callers pass rows from
            // queries that select only some columns, because indexing a missing column throws. The
            // DBNull test matters because DBNull.ToString() returns an empty string, so without it
            // a NULL would set the property to "" instead of leaving it untouched.
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_CODE") && dr["PURCHASE_PLAN_CODE"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_CODE"]))
			{
				// Trim strips leading and trailing whitespace from every text column, so a stored
				// "P001  " arrives as "P001"; comparisons against these properties elsewhere see
				// the trimmed form.
				model.PurchasePlanCode= dr["PURCHASE_PLAN_CODE"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"]))
			{
				model.PurchasePlanId= dr["PURCHASE_PLAN_ID"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("AGENCY_CODE") && dr["AGENCY_CODE"] != null && !Convert.IsDBNull(dr["AGENCY_CODE"]))
			{
				model.AgencyCode= dr["AGENCY_CODE"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
			{
				model.PurUnitId= dr["PUR_UNIT_ID"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("COMPILE_PUR_UNIT_ID") && dr["COMPILE_PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["COMPILE_PUR_UNIT_ID"]))
			{
				model.CompilePurUnitId= dr["COMPILE_PUR_UNIT_ID"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("UNIT_NAME") && dr["UNIT_NAME"] != null && !Convert.IsDBNull(dr["UNIT_NAME"]))
			{
				model.UnitName= dr["UNIT_NAME"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
			{
				model.PurItemCode= dr["PUR_ITEM_CODE"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("VERSION") && dr["VERSION"] != null && !Convert.IsDBNull(dr["VERSION"]))
			{
				// The version is kept as text exactly as stored, after trimming, with no numeric
				// conversion.
				model.Version= dr["VERSION"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("PUR_ITEM_NAME") && dr["PUR_ITEM_NAME"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NAME"]))
			{
				model.PurItemName= dr["PUR_ITEM_NAME"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("PLAN_PURCHASE_TIME") && dr["PLAN_PURCHASE_TIME"] != null && !Convert.IsDBNull(dr["PLAN_PURCHASE_TIME"]))
			{
                // Date columns are first turned into text and then parsed back. The round trip
                // relies on DateTime.TryParse accepting the current culture's format of the
                // value's own ToString output.
                temp = dr["PLAN_PURCHASE_TIME"].ToString().Trim();
                // An all-blank value is skipped here, so the property keeps its default instead of
                // being parsed.
                if (!string.IsNullOrEmpty(temp))
                {
                    DateTime dt;
                    // A failed parse is silent: no exception is raised and PlanPurchaseTime simply
                    // stays at its default.
                    if (DateTime.TryParse(temp, out dt))
                    {
                        model.PlanPurchaseTime = dt;
                    }
                }
			}
            if (dr.Table.Columns.Contains("PURCHASE_AMOUNT") && dr["PURCHASE_AMOUNT"] != null && !Convert.IsDBNull(dr["PURCHASE_AMOUNT"]))
			{
                // Amounts go through text too, so any numeric column type works; for example "
                // 1500.5 " trims to "1500.5" and parses to 1500.5, while "abc" fails TryParse and
                // leaves PurchaseAmount unchanged.
                temp = dr["PURCHASE_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
				{
                    double d;
                    if (double.TryParse(temp, out d))
                    {
                        model.PurchaseAmount = d;
                    }
				}
			}
            if (dr.Table.Columns.Contains("PURCHASE_TOTAL_AMOUNT") && dr["PURCHASE_TOTAL_AMOUNT"] != null && !Convert.IsDBNull(dr["PURCHASE_TOTAL_AMOUNT"]))
			{
                // The total amount is read on its own from its column and is not computed from
                // PurchaseAmount; the two values are whatever the row holds.
                temp = dr["PURCHASE_TOTAL_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
				{
                    double d;
                    if (double.TryParse(temp, out d))
                    {
                        model.PurchaseTotalAmount = d;
                    }
				}
			}
            if (dr.Table.Columns.Contains("IS_LOCAL") && dr["IS_LOCAL"] != null && !Convert.IsDBNull(dr["IS_LOCAL"]))
			{
				// Flag-like columns such as this one are copied as trimmed text, not converted to
				// bool, so callers compare against the stored codes.
				model.IsLocal= dr["IS_LOCAL"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("IS_IMPORT") && dr["IS_IMPORT"] != null && !Convert.IsDBNull(dr["IS_IMPORT"]))
			{
				model.IsImport= dr["IS_IMPORT"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("GPMS_YEAR") && dr["GPMS_YEAR"] != null && !Convert.IsDBNull(dr["GPMS_YEAR"]))
			{
				model.GpmsYear= dr["GPMS_YEAR"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("ORG_CODE") && dr["ORG_CODE"] != null && !Convert.IsDBNull(dr["ORG_CODE"]))
			{
				model.OrgCode= dr["ORG_CODE"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("SPECIAL_COFIG_EXPLAIN") && dr["SPECIAL_COFIG_EXPLAIN"] != null && !Convert.IsDBNull(dr["SPECIAL_COFIG_EXPLAIN"]))
			{
				model.SpecialCofigExplain= dr["SPECIAL_COFIG_EXPLAIN"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("IS_TREATY_SUPPLY") && dr["IS_TREATY_SUPPLY"] != null && !Convert.IsDBNull(dr["IS_TREATY_SUPPLY"]))
			{
				model.IsTreatySupply= dr["IS_TREATY_SUPPLY"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("IS_SUMMARIZE") && dr["IS_SUMMARIZE"] != null && !Convert.IsDBNull(dr["IS_SUMMARIZE"]))
			{
				model.IsSummarize= dr["IS_SUMMARIZE"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("PUR_PLAN_STATE") && dr["PUR_PLAN_STATE"] != null && !Convert.IsDBNull(dr["PUR_PLAN_STATE"]))
			{
				model.PurPlanState= dr["PUR_PLAN_STATE"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("CUR_ACC_UNIT_ID") && dr["CUR_ACC_UNIT_ID"] != null && !Convert.IsDBNull(dr["CUR_ACC_UNIT_ID"]))
			{
				model.CurAccUnitId= dr["CUR_ACC_UNIT_ID"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("MIN_PUR_PLAN_CODE") && dr["MIN_PUR_PLAN_CODE"] != null && !Convert.IsDBNull(dr["MIN_PUR_PLAN_CODE"]))
			{
				model.MinPurPlanCode= dr["MIN_PUR_PLAN_CODE"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("COMPILE_TIME") && dr["COMPILE_TIME"] != null && !Convert.IsDBNull(dr["COMPILE_TIME"]))
			{
                // Compile time follows the same blank-skip and TryParse rule as the other date
                // columns; an unparsable value leaves CompileTime at its default.
                temp = dr["COMPILE_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
                {
                    DateTime dt;
                    if (DateTime.TryParse(temp, out dt))
                    {
                        model.CompileTime = dt;
                    }
                }
			}
            if (dr.Table.Columns.Contains("COMPILE_PERSON") && dr["COMPILE_PERSON"] != null && !Convert.IsDBNull(dr["COMPILE_PERSON"]))
			{
				model.CompilePerson= dr["COMPILE_PERSON"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("ORG_FORM") && dr["ORG_FORM"] != null && !Convert.IsDBNull(dr["ORG_FORM"]))
			{
				model.OrgForm= dr["ORG_FORM"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("PUR_FORM") && dr["PUR_FORM"] != null && !Convert.IsDBNull(dr["PUR_FORM"]))
			{
				model.PurForm= dr["PUR_FORM"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("PUR_MET") && dr["PUR_MET"] != null && !Convert.IsDBNull(dr["PUR_MET"]))
			{
				model.PurMet= dr["PUR_MET"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("REPORT_TYPE") && dr["REPORT_TYPE"] != null && !Convert.IsDBNull(dr["REPORT_TYPE"]))
			{
				model.ReportType= dr["REPORT_TYPE"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("PUR_PLAN_TYPE") && dr["PUR_PLAN_TYPE"] != null && !Convert.IsDBNull(dr["PUR_PLAN_TYPE"]))
			{
				model.PurPlanType= dr["PUR_PLAN_TYPE"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("APP_RET_MARK") && dr["APP_RET_MARK"] != null && !Convert.IsDBNull(dr["APP_RET_MARK"]))
			{
				model.AppRetMark= dr["APP_RET_MARK"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("CHANGE_FORM_MET") && dr["CHANGE_FORM_MET"] != null && !Convert.IsDBNull(dr["CHANGE_FORM_MET"]))
			{
				model.ChangeFormMet= dr["CHANGE_FORM_MET"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("REPORT_TIME") && dr["REPORT_TIME"] != null && !Convert.IsDBNull(dr["REPORT_TIME"]))
			{
                // Report time is handled like the other dates: text round trip, blank skipped,
                // parse failure ignored.
                temp = dr["REPORT_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
                {
                    DateTime dt;
                    if (DateTime.TryParse(temp, out dt))
                    {
                        model.ReportTime = dt;
                    }
                }
			}
            if (dr.Table.Columns.Contains("ORGSIGN") && dr["ORGSIGN"] != null && !Convert.IsDBNull(dr["ORGSIGN"]))
			{
				model.Orgsign= dr["ORGSIGN"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("COMPILE_PERSON_NAME") && dr["COMPILE_PERSON_NAME"] != null && !Convert.IsDBNull(dr["COMPILE_PERSON_NAME"]))
			{
				model.CompilePersonName= dr["COMPILE_PERSON_NAME"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("AGENCY_NAME") && dr["AGENCY_NAME"] != null && !Convert.IsDBNull(dr["AGENCY_NAME"]))
			{
				model.AgencyName= dr["AGENCY_NAME"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("OSD_OFF_DOC") && dr["OSD_OFF_DOC"] != null && !Convert.IsDBNull(dr["OSD_OFF_DOC"]))
			{
				model.OsdOffDoc= dr["OSD_OFF_DOC"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("PURCHASE_REMARK") && dr["PURCHASE_REMARK"] != null && !Convert.IsDBNull(dr["PURCHASE_REMARK"]))
			{
				model.PurchaseRemark= dr["PURCHASE_REMARK"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("DATA_SOURCES") && dr["DATA_SOURCES"] != null && !Convert.IsDBNull(dr["DATA_SOURCES"]))
			{
				model.DataSources= dr["DATA_SOURCES"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("TRANSACTOR_ROLE") && dr["TRANSACTOR_ROLE"] != null && !Convert.IsDBNull(dr["TRANSACTOR_ROLE"]))
			{
				model.TransactorRole= dr["TRANSACTOR_ROLE"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("ORDER_TYPE") && dr["ORDER_TYPE"] != null && !Convert.IsDBNull(dr["ORDER_TYPE"]))
			{
				model.OrderType= dr["ORDER_TYPE"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("IS_NEW") && dr["IS_NEW"] != null && !Convert.IsDBNull(dr["IS_NEW"]))
			{
				model.IsNew= dr["IS_NEW"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("BUG_RAL_TREE_CODE") && dr["BUG_RAL_TREE_CODE"] != null && !Convert.IsDBNull(dr["BUG_RAL_TREE_CODE"]))
			{
				model.BugRalTreeCode= dr["BUG_RAL_TREE_CODE"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("PROJECT_NAME") && dr["PROJECT_NAME"] != null && !Convert.IsDBNull(dr["PROJECT_NAME"]))
			{
				model.ProjectName= dr["PROJECT_NAME"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("PURITEM_CONFIG_TYPE") && dr["PURITEM_CONFIG_TYPE"] != null && !Convert.IsDBNull(dr["PURITEM_CONFIG_TYPE"]))
			{
				model.PuritemConfigType= dr["PURITEM_CONFIG_TYPE"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("PUR_PLAN_VERSION") && dr["PUR_PLAN_VERSION"] != null && !Convert.IsDBNull(dr["PUR_PLAN_VERSION"]))
			{
				model.PurPlanVersion= dr["PUR_PLAN_VERSION"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("COMPILE_TYPE") && dr["COMPILE_TYPE"] != null && !Convert.IsDBNull(dr["COMPILE_TYPE"]))
			{
				model.CompileType= dr["COMPILE_TYPE"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("APPLY_TYPE") && dr["APPLY_TYPE"] != null && !Convert.IsDBNull(dr["APPLY_TYPE"]))
			{
				model.ApplyType= dr["APPLY_TYPE"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("MODIFY_PERSON_ID") && dr["MODIFY_PERSON_ID"] != null && !Convert.IsDBNull(dr["MODIFY_PERSON_ID"]))
			{
				model.ModifyPersonId= dr["MODIFY_PERSON_ID"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("IMPORT_TYPE") && dr["IMPORT_TYPE"] != null && !Convert.IsDBNull(dr["IMPORT_TYPE"]))
			{
					model.ImportType= dr["IMPORT_TYPE"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("MODIFY_DATE") && dr["MODIFY_DATE"] != null && !Convert.IsDBNull(dr["MODIFY_DATE"]))
			{
                // Modify date uses the same date handling; a failure here does not affect any
                // other column.
                temp = dr["MODIFY_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
                {
                    DateTime dt;
                    if (DateTime.TryParse(temp, out dt))
                    {
                        model.ModifyDate = dt;
                    }
                }
			}
            if (dr.Table.Columns.Contains("REPLY_TIME") && dr["REPLY_TIME"] != null && !Convert.IsDBNull(dr["REPLY_TIME"]))
			{
                // Reply time uses the same date handling as the columns above.
                temp = dr["REPLY_TIME"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
                {
                    DateTime dt;
                    if (DateTime.TryParse(temp, out dt))
                    {
                        model.ReplyTime = dt;
                    }
                }
			}

            if (dr.Table.Columns.Contains("REP_BUDGET_CHANGE_STATE") && dr["REP_BUDGET_CHANGE_STATE"] != null && !Convert.IsDBNull(dr["REP_BUDGET_CHANGE_STATE"]))
			{
                model.RepBudgetChangeState = dr["REP_BUDGET_CHANGE_STATE"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("IS_OVER_BUDGET") && dr["IS_OVER_BUDGET"] != null && !Convert.IsDBNull(dr["IS_OVER_BUDGET"]))
			{
                model.IsOverBudget = dr["IS_OVER_BUDGET"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("IMPORT_DATE") && dr["IMPORT_DATE"] != null && !Convert.IsDBNull(dr["IMPORT_DATE"]))
			{
                // Import date uses the same date handling as the other date columns.
                temp = dr["IMPORT_DATE"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
                {
                    DateTime dt;
                    if (DateTime.TryParse(temp, out dt))
                    {
                        model.ImportDate = dt;
                    }
                }
			}
            if (dr.Table.Columns.Contains("SERIAL_NUMBER") && dr["SERIAL_NUMBER"] != null && !Convert.IsDBNull(dr["SERIAL_NUMBER"]))
			{
				model.SerialNumber= dr["SERIAL_NUMBER"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("EDIT_OR_IMPORT") && dr["EDIT_OR_IMPORT"] != null && !Convert.IsDBNull(dr["EDIT_OR_IMPORT"]))
			{
				model.EditOrImport= dr["EDIT_OR_IMPORT"].ToString().Trim();
			}
            if (dr.Table.Columns.Contains("PRE_PURCHASE_PLAN_ID") && dr["PRE_PURCHASE_PLAN_ID"] != null && !Convert.IsDBNull(dr["PRE_PURCHASE_PLAN_ID"]))
			{
				model.PrePurchasePlanId= dr["PRE_PURCHASE_PLAN_ID"].ToString().Trim();
			}
            // Same three-part guard as the earlier columns, only written across several lines.
            if (dr.Table.Columns.Contains("IS_REPAY")
                && dr["IS_REPAY"] != null
                && !Convert.IsDBNull(dr["IS_REPAY"]))
            {
                model.IsRepay = dr["IS_REPAY"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_PURCHASE_SERVICE_POINT")
                && dr["IS_PURCHASE_SERVICE_POINT"] != null
                && !Convert.IsDBNull(dr["IS_PURCHASE_SERVICE_POINT"]))
            {
                model.IsPurchaseServicePoint = dr["IS_PURCHASE_SERVICE_POINT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_3_YEAR_SERV")
                && dr["IS_3_YEAR_SERV"] != null
                && !Convert.IsDBNull(dr["IS_3_YEAR_SERV"]))
            {
                model.Is3YearServ = dr["IS_3_YEAR_SERV"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("THREE_YEAR_TYPE")
                && dr["THREE_YEAR_TYPE"] != null
                && !Convert.IsDBNull(dr["THREE_YEAR_TYPE"]))
            {
                model.ThreeYearType = dr["THREE_YEAR_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("REL_PROJ_ID")
                && dr["REL_PROJ_ID"] != null
                && !Convert.IsDBNull(dr["REL_PROJ_ID"]))
            {
                model.RelProjId = dr["REL_PROJ_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("IS_ENTRUSTE_RECORD")
                && dr["IS_ENTRUSTE_RECORD"] != null
                && !Convert.IsDBNull(dr["IS_ENTRUSTE_RECORD"]))
            {
                model.IsEntrusteRecord = dr["IS_ENTRUSTE_RECORD"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("THREE_YEAR_STATE")
                && dr["THREE_YEAR_STATE"] != null
                && !Convert.IsDBNull(dr["THREE_YEAR_STATE"]))
            {
                model.ThreeYearState = dr["THREE_YEAR_STATE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PLAN_EXT_AMOUNT")
                && dr["PLAN_EXT_AMOUNT"] != null
                && !Convert.IsDBNull(dr["PLAN_EXT_AMOUNT"]))
            {
                // The three extended amounts are each parsed independently with the same double
                // rules as the purchase amounts; no relation between planned, left and verified
                // values is checked here.
                temp = dr["PLAN_EXT_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
                {
                    double d;
                    if (double.TryParse(temp, out d))
                    {
                        model.PlanExtAmount = d;
                    }
                }
            }
            if (dr.Table.Columns.Contains("LEFT_EXT_AMOUNT")
                && dr["LEFT_EXT_AMOUNT"] != null
                && !Convert.IsDBNull(dr["LEFT_EXT_AMOUNT"]))
            {
                temp = dr["LEFT_EXT_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
                {
                    double d;
                    if (double.TryParse(temp, out d))
                    {
                        model.LeftExtAmount = d;
                    }
                }
            }
            if (dr.Table.Columns.Contains("VERIF_EXT_AMOUNT")
                && dr["VERIF_EXT_AMOUNT"] != null
                && !Convert.IsDBNull(dr["VERIF_EXT_AMOUNT"]))
            {
                temp = dr["VERIF_EXT_AMOUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(temp))
                {
                    double d;
                    if (double.TryParse(temp, out d))
                    {
                        model.VerifExtAmount = d;
                    }
                }
            }
            if (dr.Table.Columns.Contains("IS_IMP_RES_EQU")
                && dr["IS_IMP_RES_EQU"] != null
                && !Convert.IsDBNull(dr["IS_IMP_RES_EQU"]))
            {
                model.IsImpResEqu = dr["IS_IMP_RES_EQU"].ToString().Trim();
            }
			// The returned model is never null; at worst every property holds its default.
			return model;
		}
        /// <summary>
        /// 1、采购项目预算指标验证  方法
        /// </summary>
        /// <param name="pYear">年度</param>
        /// <param name="pPurFormId">采购方式</param>
        /// <param name="pPurItemCode">具体采购项目明细</param>
        /// <param name="pPurItemVersion">采购项目版本</param>
        /// <param name="pPurPlanState">采购计划状态</param>
        /// <returns></returns>
        public double SelectPurchaseAmountPurItem(string pYear, string pPurFormId, string pPurItemCode, string pPurItemVersion, string pPurPlanState)
        {
            // NaN is the "no value" result. It stays when the scalar comes back null or DBNull, as
            // a SUM over zero matching rows does, so callers must test with double.IsNaN because
            // NaN never equals itself.
            double amount = double.NaN;
            // Declared before the try so the catch block can include the SQL text in the log.
            String sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                }
                else
                {
                    // IIF with IsNull counts a NULL purchase_amount as 0 inside the sum, so
                    // amounts 100, NULL and 50 give 150; a row is included only when all five
                    // filters match exactly.
                    sql = "SELECT SUM(IIF(IsNull(PURCHASE_PLAN.purchase_amount),0,PURCHASE_PLAN.purchase_amount)) as NUM FROM PURCHASE_PLAN WHERE " +
                              " PUR_MET=@PUR_MET AND PUR_ITEM_CODE=@PUR_ITEM_CODE AND VERSION=@VERSION AND GPMS_YEAR=@GPMS_YEAR AND PUR_PLAN_STATE=@PUR_PLAN_STATE";
                }

               


                // Parameters are added in the same order as their placeholders appear in the SQL;
                // keep that order when editing, since a provider that binds by position would
                // otherwise pair values with the wrong columns.
                QueryParameterCollection queryParms = new QueryParameterCollection();
                queryParms.Add(new QueryParameter("@PUR_MET", pPurFormId));
                queryParms.Add(new QueryParameter("@PUR_ITEM_CODE", pPurItemCode));
                queryParms.Add(new QueryParameter("@VERSION", pPurItemVersion));
                queryParms.Add(new QueryParameter("@GPMS_YEAR", pYear));
                queryParms.Add(new QueryParameter("@PUR_PLAN_STATE", pPurPlanState));

            

            
                object obj = DataAccess.ExecuteScalar(sql, queryParms);
                // The scalar is parsed through its text with double.Parse, so a returned 150
                // becomes "150" and then 150.0.
                amount = ObjectExtra.IsNullOrDBNull(obj) ? double.NaN : double.Parse(obj.ToString());

                return amount;
            }
            catch (Exception ex)
            {
                // The failure is logged with the SQL text and then rethrown, so callers still see
                // the exception and never receive a partial result.
                DalBase.Log.Error(string.Format("{0}->SelectCentrallizedPurchaseAmount:{1}\nSQL:{2}", "PurchasePlanDal", ex.Message, sql));
                throw ex;
            }
        }

        /// <summary>
        /// Reports whether at least one row in the table named by TableName already carries the
        /// given plan code.
        /// </summary>
        public bool ExistPurPlanCode(string code)
        {
            // Only the table name is formatted into the text; the code itself is sent as a
            // parameter.
            string sql = string.Format("select count(0) from {0} where PURCHASE_PLAN_CODE=@PurPlanCode", TableName);
            QueryParameterCollection codeQueryParms = new QueryParameterCollection();
            codeQueryParms.Add("@PurPlanCode", code);
            // Kept outside the try so the result is still in scope after the query block.
            object data = null;
            try
            {
                data = DataAccess.ExecuteScalar(sql, codeQueryParms);
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->ExistPurPlanCode:{1}\nSQL:{2}", "PurchasePlanDal", ex.Message, sql));
                throw ex;
            }
            // A null or DBNull scalar is treated as "not found".
            if (ObjectExtra.IsNullOrDBNull(data))
            {
                return false;
            }
            // Convert.ToInt32 accepts whichever numeric type the provider returns for count; for
            // example 2 matching rows give 2, which returns true, and 0 returns false.
            int count = Convert.ToInt32(data);
            return count > 0;
        }

        /// <summary>
        /// 根据编制日期、采购单位和经办角色查询下一个流水号
        /// </summary>
        /// <returns></returns>
        public int SelectPurPlanByDateAndUnitCode(string pDate,string pUnitId,string pRole)
        {
            // Holds the next serial number; it is always at least 1 when the method returns
            // normally.
            int num = 0;
            // COUNT over PURCHASE_PLAN_ID counts the plans that share the same role, unit and
            // compile time. Because COMPILE_TIME is compared for equality with pDate, only rows
            // whose stored value equals that parameter exactly are counted.
            string sql = " SELECT COUNT(PURCHASE_PLAN_ID) AS NUM FROM PURCHASE_PLAN WHERE  TRANSACTOR_ROLE=@TRANSACTOR_ROLE and COMPILE_TIME=@COMPILE_TIME and PUR_UNIT_ID=@PUR_UNIT_ID";
            try
            {
                QueryParameterCollection queryParms = new QueryParameterCollection();
                queryParms.Add(new QueryParameter("@TRANSACTOR_ROLE", pRole));
                // pDate is passed as given, so the caller decides the exact date value that stored
                // compile times are compared with.
                queryParms.Add(new QueryParameter("@COMPILE_TIME", pDate));
                queryParms.Add(new QueryParameter("@PUR_UNIT_ID", pUnitId));
                object obj = DataAccess.ExecuteScalar(sql, queryParms);
                // The next number is the count plus one: 3 existing plans give 4, and no matching
                // plans give a count of 0 and so 1. A null scalar also yields 1.
                num = (obj==null)? 1:int.Parse(obj.ToString()) + 1;
            }
            catch (Exception ex)
            {
                // Logged with the SQL and rethrown, so callers never receive a serial number when
                // the count query fails.
                DalBase.Log.Error(string.Format("{0}->SelectPurPlanByDateAndUnitCode:{1}\nSQL:{2}", "PurchasePlanDal", ex.Message, sql));
                throw ex;
            }

            return num;
        }
	}
}
