/*
 * Wipes data from the database in two groups: business records (plans, orders, approvals,
 * contracts, logs) and base configuration (catalogues, templates, goods, suppliers). Each public
 * method builds a list of delete statements and runs them in order inside one SingleTransaction on
 * the inherited DataAccess connection. It commits only if every statement succeeds. On failure it
 * rolls back, logs the message along with every statement, and returns false. The connection is
 * closed in all cases.
 */
using ZENROVIA.Financial.DBUtility;

using System;
using System.Collections.Generic;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Uses DataAccess and the static Log from DalBase and keeps no state of its own, so each call
    /// builds its statement list afresh.
    /// </summary>
    public class ClearDataBase : DalBase
    {
         /// <summary>
        /// 清除所有业务数据
        /// </summary>
        public bool ClearAllBusinessData()
        {
            // Starts as true, so a run with an empty statement list still reports success.
            bool _b_Result = true;
            List<string> _List_Sql = new List<string>();
            // For SQL Server no statements are added, so the transaction below opens and commits
            // with nothing executed and the method returns true.
            if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
            {
            }
            else
            {
                // Statements run in list order. Link tables such as PURORD_PURPLAN come before
                // PURCHASE_ORDERS and PURCHASE_PLAN. If the schema enforces references, reordering
                // could make one delete fail on a referencing row and roll back the whole clear.
                _List_Sql.Add("delete from PURORD_PURPLAN; ");
                _List_Sql.Add("delete from PURCHASE_ORDERS; ");
                _List_Sql.Add("delete from PURCHASE_CONFIG; ");
                _List_Sql.Add("delete from BUDGET_PURPLAN; ");
                // Only imported budgets are removed. The next statement restores the kept budgets
                // to full availability, and deleting first means that update touches only
                // surviving rows. For example, a kept budget with total 1000 and usable 250 ends
                // with usable 1000.
                _List_Sql.Add("delete from BUDGET_INFO where is_import='1'; ");
                _List_Sql.Add("update BUDGET_INFO set USABLE_AMOUNT=BUDGET_TOTAL_AMOUNT; ");
                _List_Sql.Add("delete from APPLICATION_INFO; ");
                _List_Sql.Add("delete from APPROVAL_APPLICATION; ");
                _List_Sql.Add("delete from APPLY_RETURN; ");
                _List_Sql.Add("delete from POLICY_REQ_RESULT; ");
                _List_Sql.Add("delete from PUR_PLAN_POLICY_REQ; ");
                _List_Sql.Add("delete from PURPLAN_GATPURPLAN; ");
                _List_Sql.Add("delete from SIGNATURE; ");
                _List_Sql.Add("delete from APPROVAL_FILE; ");
                _List_Sql.Add("delete from PURPLAN_APP_FILE; ");
                _List_Sql.Add("delete from AUDIT_INFO; ");
                _List_Sql.Add("delete from PURCHASE_LOG; ");
                _List_Sql.Add("delete from PUR_PLAN_FLOW_PATH; ");
                _List_Sql.Add("delete from POLICY_REQ_RESULT; ");
                _List_Sql.Add("delete from PUR_PLAN_POLICY_REQ; ");
                _List_Sql.Add("delete from PURPLAN_GATPURPLAN; ");
                _List_Sql.Add("delete from SIGNATURE; ");
                _List_Sql.Add("delete from APPROVAL_FILE; ");
                _List_Sql.Add("delete from PURPLAN_APP_FILE; ");
                _List_Sql.Add("delete from ADD_SUB_PUR_PLAN; ");
                _List_Sql.Add("delete from AUDIT_INFO; ");
                _List_Sql.Add("delete from PURCHASE_LOG; ");
                _List_Sql.Add("delete from PUR_PLAN_FLOW_PATH; ");
                _List_Sql.Add("delete from ADD_SUB_PUR_PLAN; ");
                _List_Sql.Add("delete from PURCHASE_PLAN; ");   
                _List_Sql.Add("delete from PURCHASE_PLAN_ITEM; ");
                _List_Sql.Add("delete from GAT_PUR_PLAN; ");
                _List_Sql.Add("delete from REP_ADD_SUB_PUR_PLAN; ");
                _List_Sql.Add("delete from REPLY_PURCHASE_PLAN; ");
                _List_Sql.Add("delete from REP_GAT_PUR_PLAN; ");
                _List_Sql.Add("delete from ORDER_EXE_SIT; ");
                _List_Sql.Add("delete from EXE_SIT_ORDERS; ");
                _List_Sql.Add("delete from ExecuteSituation; ");
                _List_Sql.Add("delete from Pro_Con_Info; ");
                _List_Sql.Add("delete from Base_Info; ");
                _List_Sql.Add("delete from Item_ProcInfo; ");
                _List_Sql.Add("delete from PayStatus; ");
                _List_Sql.Add("delete from ContractInfo; ");
                _List_Sql.Add("delete from PURCHASE_CONSIGNEE; ");
                _List_Sql.Add("delete from CONSIGNEE; ");
                _List_Sql.Add("delete from GAT_PUR_PLAN; ");
                _List_Sql.Add("delete from REP_ADD_SUB_PUR_PLAN; ");
                _List_Sql.Add("delete from REPLY_PURCHASE_PLAN; ");
                _List_Sql.Add("delete from REP_GAT_PUR_PLAN; ");
            }
            // Created before the try so the catch can still roll it back.
            SingleTransaction _tans = new SingleTransaction(DataAccess);
            try
            {
                // The connection is opened before Begin so the transaction starts on an open
                // connection; a failure to open also lands in the catch.
                DataAccess.Open();
                _tans.Begin();
                // Each statement runs without parameters. The first one that throws stops the
                // loop, and the rollback then undoes the deletes that already ran.
                foreach (string _str_Sql in _List_Sql)
                {
                    DataAccess.ExecuteNonQuery(_str_Sql);
                }
                _tans.Commit();
            }
            catch (Exception _exp)
            {
                // Undoes every statement already executed in this run, leaving the tables as they
                // were before the call.
                _tans.Rollback();
                _b_Result = false;
                // The log joins all statements with new lines, not only the one that failed, so
                // the failing statement has to be inferred from the message.
                DalBase.Log.Error(string.Format("{0}->ClearAll:{1}\nSQL:{2}", "ClearDataBase", _exp.Message, string.Join(Environment.NewLine, _List_Sql)));
            }
            finally
            {
                // Closes the connection whether the run committed or rolled back.
                DataAccess.Close();
            }
            return _b_Result;
        }
        /// <summary>
        /// 清除所有基础数据
        /// </summary>
        public bool ClearAllBaseData()
        {
            // Same flow as ClearAllBusinessData, applied to the configuration tables; the SQL
            // Server branch again adds nothing and yields true.
            bool _b_Result = true;
            List<string> _List_Sql = new List<string>();
            if (PersistenceProperty.DatabaseType == DatabaseType.SQLServer)
            {
            }
            else
            {
                // Configuration and catalogue tables are deleted in this order in one transaction.
                // The goods relation tables (BC_GOODS_CLS_RELA_BRAND, GOODS_SUPPLY_RELA) come
                // before SupplyInfo and BC_GOODS.
                _List_Sql.Add("delete from SOCIAL_AGENCY; ");
                _List_Sql.Add("delete from BASIC_DATA_UPDATES ; ");
                _List_Sql.Add("delete from COURSE_INFO; ");
                _List_Sql.Add("delete from REPORT_TIME_CONFIG; ");
                _List_Sql.Add("delete from MINI_ENT_CONFIG; ");
                _List_Sql.Add("delete from SYS_CONFIG_PARM; ");
                _List_Sql.Add("delete from SYS_LIMIT_CONDITION; ");
                _List_Sql.Add("delete from limit_condition_result; ");
                _List_Sql.Add("delete from DEPT_YEAR_BUDGET; ");
                _List_Sql.Add("delete from ATTRIBUTE_ITME; ");
                _List_Sql.Add("delete from POLICY_ATTRIBUTE; ");
                _List_Sql.Add("delete from TEMPLATE_ITEM_RELATION; ");
                _List_Sql.Add("delete from TEMPLATE_ITEM; ");
                _List_Sql.Add("delete from PUR_PLAN_CONFIG_TEMPLATE; ");
                _List_Sql.Add("delete from ITEM_CONFIG_DETAIL; ");
                _List_Sql.Add("delete from ITEM_ELEMENT; ");
                _List_Sql.Add("delete from ITME_CONFIG; ");
                _List_Sql.Add("delete from CONTROL_POINT; ");
                _List_Sql.Add("delete from ITME_DIR; ");
                _List_Sql.Add("delete from DIRECTORY_TYPE; ");
                _List_Sql.Add("delete from BC_GOODS_CLS_RELA_BRAND; ");
                _List_Sql.Add("delete from GOODS_SUPPLY_RELA; ");
                _List_Sql.Add("delete from SupplyInfo; ");
                _List_Sql.Add("delete from BC_GOODS; ");
                _List_Sql.Add("delete from BC_GOODS_BRAND; ");
                _List_Sql.Add("delete from ITEM_TYPE; ");
                _List_Sql.Add("delete from PURCHASE_ITEMS; ");
                _List_Sql.Add("delete from PURCHASE_ITEMS_VERSION; ");
            }
            SingleTransaction _tans = new SingleTransaction(DataAccess);
            try
            {
                DataAccess.Open();
                _tans.Begin();
                foreach (string _str_Sql in _List_Sql)
                {
                    DataAccess.ExecuteNonQuery(_str_Sql);
                }
                _tans.Commit();
            }
            catch (Exception _exp)
            {
                // Any failure undoes all earlier base-data deletes, so the method clears either
                // every listed table or none of them.
                _tans.Rollback();
                _b_Result = false;
                DalBase.Log.Error(string.Format("{0}->ClearAll:{1}\nSQL:{2}", "ClearDataBase", _exp.Message, string.Join(Environment.NewLine, _List_Sql)));
            }
            finally
            {
                DataAccess.Close();
            }
            return _b_Result;
        }

    }
}
