using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Access.StateInfoReport;
using ZENROVIA.Financial.Access.Report;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 数据访问类STA_STATISTICS_CODE。
    /// </summary>
    public class StaStatisticsCodeDal : DalBase
    {
        //列常量
        private const string ColNames = "[PUR_STATISTICS_CODE],[PUR_STATISTICS_NAME],[EXECUTESIT_PERIOD],[EXECUTESIT_YEAR],[TYPE],[CREATE_USER],[CREATE_DATATIME],[OPERATOR_CODE],[ORG_CODE],[REMARK],[DATA_LEVEL],[STATE],[ROLE_CODE],[REPORT_UNIT_ID],[REPORT_DATE],[RECEIVE_DATE],[EXEC_TYPE]";
        //表名常量
        private const string TableName = "STA_STATISTICS_CODE";

        /// <summary>
        /// Parameterless constructor; DataAccess is whatever DalBase's own parameterless
        /// constructor provides. The second AddAutoReportByModel overload builds instances this way
        /// for its per-row key lookups, so those lookups do not go through this instance's
        /// DataAccess.
        /// </summary>
        public StaStatisticsCodeDal()
        {
        }

        /// <summary>
        /// Shares the supplied IDataAccess through DalBase, so every statement this instance issues
        /// runs on that connection. AddAutoReport builds the other report DALs the same way, which
        /// keeps their writes on the connection that holds the open SingleTransaction.
        /// </summary>
        public StaStatisticsCodeDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        /// <summary>
        /// 获取报表状态
        /// </summary>
        /// <returns></returns>
        public string GetState(string type, string year, string period, string unitId)
        {
            // Returns the STATE text of the first row in V_REPORT_UNIT_STATE that matches unit,
            // year, period and type. The result is null in three cases: the database type is
            // Access, no row matches, or the query throws. The caller cannot tell these three
            // cases apart.
            DataTable dt = null;
            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
            QueryParameterCollection coll = new QueryParameterCollection();
            // Under the Access database type no query is built or run; the method returns null at
            // once.
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                return null;
            }
            else
            {
                sbSql.AppendFormat(" select STATE FROM V_REPORT_UNIT_STATE ");
                // The placeholders appear in the order ReportUnitId, Year, Period, Type, and the
                // parameters below are added in that same order. A provider that binds by
                // position, as OleDb does, depends on this match, so reorder both together or
                // neither.
                sbSql.AppendFormat(" WHERE REPORT_UNIT_ID = @ReportUnitId AND YEAR =@Year AND PERIOD = @Period AND TYPE = @Type \r\n ");
                coll.Add(new QueryParameter("@ReportUnitId", unitId));
                coll.Add(new QueryParameter("@Year", year));
                coll.Add(new QueryParameter("@Period", period));
                coll.Add(new QueryParameter("@Type", type));
            }
            try
            {
                // Only the first table of the returned DataSet is used. If ExecuteDataset throws,
                // the catch below logs the error and swallows it, leaving dt null, so the method
                // then returns null instead of propagating the exception.
                dt = DataAccess.ExecuteDataset(sbSql.ToString(), coll).Tables[0];
            }
            catch (Exception ex)
            {
                // The log entry includes the full SQL text. The exception is not rethrown, so
                // callers only ever see a null return and never the failure itself.
                Log.Error(string.Format("{0}->SelectInfoByModel:{1}\nSQL:{2}", "StaticInfoStateDal", ex.Message, sbSql));
            }

            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first matching row is read. A DBNull STATE converts to an empty string
                // through ToString, so the caller can get "" rather than null for a row whose
                // state was never set.
                return dt.Rows[0]["STATE"].ToString();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据实例对象获取条件，加入参数集合
        /// </summary>
        /// <param name="model"></param>
        /// <param name="coll"></param>
        /// <returns></returns>
        public string GetConditionByModel(StaStatisticsCodeModel model, QueryParameterCollection coll)
        {
            // Builds a WHERE fragment without the WHERE keyword and appends one parameter to the
            // caller's coll for each filter it uses, in the same order as the placeholders.
            // Example: Type 3 and OrgCode "A01" with everything else empty give " 1=1  and TYPE =
            // @Type ... and STA_STATISTICS_CODE.ORG_CODE = @OrgCode" and coll [@Type, @OrgCode].
            // Because coll is appended to, passing the same collection twice would add duplicate
            // parameters.
            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
            // The constant " 1=1 " lets every later filter start with " and " no matter which
            // filters are present. With no filters set, the fragment matches every row.
            sbSql.AppendFormat(" 1=1 ");
            // Type and State are nullable numbers and are checked with IsNullOrDBNull. The string
            // fields are checked with IsNullOrEmpty, so an empty string means "do not filter" in
            // the same way null does; SummaryReport relies on this when it clears fields with "".
            if (!model.Type.IsNullOrDBNull())
            {
                coll.Add(new QueryParameter("@Type", model.Type));
                sbSql.AppendFormat(" and TYPE = @Type \r\n ");
            }
            if (!string.IsNullOrEmpty(model.ExecutesitYear))
            {
                coll.Add(new QueryParameter("@ExecutesitYear", model.ExecutesitYear));
                sbSql.AppendFormat(" and EXECUTESIT_YEAR = @ExecutesitYear \r\n ");
            }
            if (!string.IsNullOrEmpty(model.OrgCode))
            {
                coll.Add(new QueryParameter("@OrgCode", model.OrgCode));
                // ORG_CODE is qualified with the table name because SelectInfoByModel joins
                // PURCHASE_UNIT on ORG_CODE, so both tables have that column and an unqualified
                // name would be ambiguous.
                sbSql.AppendFormat(" and STA_STATISTICS_CODE.ORG_CODE = @OrgCode \r\n ");
            }
            if (!string.IsNullOrEmpty(model.ExecutesitPeriod))
            {
                coll.Add(new QueryParameter("@ExecutesitPeriod", model.ExecutesitPeriod));
                sbSql.AppendFormat(" and EXECUTESIT_PERIOD = @ExecutesitPeriod \r\n ");
            }
            if (!string.IsNullOrEmpty(model.DataLevel))
            {
                coll.Add(new QueryParameter("@DataLevel", model.DataLevel));
                sbSql.AppendFormat(" and DATA_LEVEL = @DataLevel \r\n ");
            }
            if (!model.State.IsNullOrDBNull())
            {
                coll.Add(new QueryParameter("@State", model.State));
                // STATE is qualified with the table name, the same as ORG_CODE, because the
                // condition is used inside the joined query.
                sbSql.AppendFormat(" and STA_STATISTICS_CODE.STATE = @State \r\n ");
            }
            if (!string.IsNullOrEmpty(model.ReportUnitId))
            {
                coll.Add(new QueryParameter("@ReportUnitId", model.ReportUnitId));
                sbSql.AppendFormat(" and REPORT_UNIT_ID = @ReportUnitId \r\n ");
            }
            if (!string.IsNullOrEmpty(model.ExecType))
            {
                coll.Add(new QueryParameter("@ExecType", model.ExecType));
                sbSql.AppendFormat(" and EXEC_TYPE = @ExecType \r\n ");
            }
            // PurStatisticsCode is not handled here; SelectInfoByModel adds that filter itself,
            // after the condition, so parameter order stays aligned with the SQL text.
            return sbSql.ToString();
        }


        /// <summary>
        /// 根据对象某些属性查询
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public DataTable SelectInfoByModel(StaStatisticsCodeModel model)
        {
            // Delegates with a null tree code, so no hierarchy prefix filter is applied.
            // ChangeStateByModel and every workflow method use this one-argument form.
            return SelectInfoByModel(model, null);
        }

        /// <summary>
        /// 根据对象某些属性查询(层级查询)
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public DataTable SelectInfoByModel(StaStatisticsCodeModel model, string BUG_RAL_TREE_CODE)
        {
            // Returns every STA_STATISTICS_CODE column plus UNIT_NAME and BUG_RAL_TREE_CODE from
            // PURCHASE_UNIT. It returns null when the database type is Access or when the query
            // throws, because that failure is logged and swallowed below. Callers such as
            // AddAutoReportByModel read dt.Rows straight away.
            DataTable dt = null;

            string sqlCondition = "";
            QueryParameterCollection coll = new QueryParameterCollection();
            // The Access branch returns before any SQL is built, so nothing is logged for that
            // case.
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                return null;
            }
            else
            {
                // The model condition is built first so that its parameters come before
                // @BugRalTreeCode and @PurStatisticsCode, matching the order the placeholders
                // appear in the final SQL.
                sqlCondition = GetConditionByModel(model, coll);
            }

            try
            {
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
                sbSql.Append(" SELECT STA_STATISTICS_CODE.*, PURCHASE_UNIT.UNIT_NAME,PURCHASE_UNIT.BUG_RAL_TREE_CODE FROM STA_STATISTICS_CODE ");
                // A LEFT JOIN keeps headers whose ORG_CODE has no PURCHASE_UNIT row. For those
                // headers UNIT_NAME and BUG_RAL_TREE_CODE come back as DBNull, and a tree-code
                // filter below drops them.
                sbSql.Append("  LEFT JOIN PURCHASE_UNIT ON STA_STATISTICS_CODE.ORG_CODE = PURCHASE_UNIT.ORG_CODE ");
                sbSql.AppendFormat(" where {0}", sqlCondition);

                if (!string.IsNullOrEmpty(BUG_RAL_TREE_CODE))
                {
                    // A trailing % makes this a prefix match on the unit hierarchy code. For
                    // example, "0102" matches units "0102", "010201" and "01029", but not "01".
                    coll.Add(new QueryParameter("@BugRalTreeCode", BUG_RAL_TREE_CODE + "%"));
                    sbSql.Append(" and PURCHASE_UNIT.BUG_RAL_TREE_CODE like @BugRalTreeCode ");
                }

                /*******增加单位报表查询功能******************/
                if (!string.IsNullOrEmpty(model.PurStatisticsCode))
                {
                    // A non-empty PurStatisticsCode narrows the result to that one header.
                    // ChangeStateByModel depends on this when it is handed a model read by primary
                    // key, so it changes only that record.
                    coll.Add(new QueryParameter("@PurStatisticsCode", model.PurStatisticsCode));
                    sbSql.Append(" and STA_STATISTICS_CODE.PUR_STATISTICS_CODE=@PurStatisticsCode ");
                }

                // Runs with the combined parameter collection; only Tables[0] is returned.
                dt = DataAccess.ExecuteDataset(sbSql.ToString(), coll).Tables[0];
            }
            catch (Exception ex)
            {
                // The log records only the condition fragment, not the full SQL. The exception is
                // swallowed, so dt stays null and that null is returned.
                Log.Error(string.Format("{0}->SelectInfoByModel:{1}\nSQL:{2}", "StaticInfoStateDal", ex.Message, sqlCondition));
            }

            return dt;
        }


        /// <summary>
        /// 添加报表记录及细目记录
        /// </summary>
        /// <returns></returns>
        public bool AddAutoReportByModel(StaStatisticsCodeModel pModel, PurchaseUnitModel pUnit)
        {
            // All five fields must be set before anything is opened. If one is missing, the method
            // logs the problem and returns false without touching the database or starting a
            // transaction.
            if (pModel.ExecutesitYear.IsNullOrDBNull() || pModel.ExecutesitPeriod.IsNullOrDBNull() || pModel.DataLevel.IsNullOrDBNull() || pModel.OrgCode.IsNullOrDBNull() || pModel.Type.IsNullOrDBNull())
            {
                Log.Error(string.Format("{0}->AddReportByModel:{1}\n", "StaStatisticsCodeDal", "缺少必要查询条件...."));
                return false;
            }
            // result starts true, so when an existing header needs no state change the detail fill
            // below still runs and can still commit.
            bool result = true;
            SingleTransaction trans = null;
            try
            {
                // The connection is opened explicitly so that the transaction and every nested
                // query and write share it; the finally block closes it again.
                DataAccess.Open();

                trans = new SingleTransaction(DataAccess);
                // Everything up to the commit, including the three detail fills in AddAutoReport,
                // runs inside this transaction.
                trans.Begin();

                // Looks for an existing header using the model's own filters, including State and
                // PurStatisticsCode if the caller set them, so those fields affect whether a new
                // header is inserted.
                DataTable dt = SelectInfoByModel(pModel);

                if (dt.Rows.Count <= 0)//如果没有记录就添加
                {
                    // A new header gets a 32-character hexadecimal GUID key with no dashes (the
                    // "N" format), the current local time, and ReportState.保存.
                    pModel.PurStatisticsCode = Guid.NewGuid().ToString("N");
                    pModel.CreateDatatime = DateTime.Now;
                    pModel.State = (int)ZENROVIA.Comm.SysEnum.ReportState.保存;
                    result = Insert(pModel);
                }
                else//如果有记录改状态，但是如果记录是驳回或者是保存的就直接修改状态，如果是上报审核汇总公布就加入新的记录
                {
                    // Only the first matching header is used. The caller's model is replaced by
                    // the stored row, so any field passed in that differs from the stored values
                    // is dropped here.
                    pModel = DataRowToModel(dt.Rows[0]);

                    // Only states numerically below ReportState.保存 are raised to 保存 and saved.
                    // Higher states are left unchanged, yet the detail fill still runs against
                    // that header. A null State compares false and is also left as is.
                    if (pModel.State < (int)ZENROVIA.Comm.SysEnum.ReportState.保存)
                    {
                        pModel.State = (int)ZENROVIA.Comm.SysEnum.ReportState.保存;
                        result = Update(pModel);
                    }
                }

                //读表
                if (result)
                    result = AddAutoReport(DataAccess, pModel.PurStatisticsCode, pModel.Type, pModel.ExecutesitYear, pModel.ExecutesitPeriod, pUnit, pModel.ExecType, false);

                // Runs the detail fill with isAll false first. The commit happens only if the
                // header write and all three detail fills returned true; any false rolls back the
                // header insert or update as well.
                if (result)
                    trans.Commit();
                else
                    trans.Rollback();
            }
            catch
            {
                // trans is still null if Open or the SingleTransaction constructor threw, so
                // rollback is attempted only once a transaction object exists.
                if (trans != null)
                {
                    trans.Rollback();
                }

                // The bare throw rethrows the original exception with its stack, so this false is
                // never returned to the caller.
                result = false;
                throw;
            }
            finally
            {
                //如果连接断开则关闭
                if (!DataAccess.IsClosed)
                {
                    // Closes the connection only if it is still open, whichever path left the try
                    // block.
                    DataAccess.Close();
                }
            }
            return result;
        }
        /// <summary>
        /// 添加报表记录及细目记录
        /// </summary>
        /// <returns></returns>
        public bool AddAutoReportByModel(StaStatisticsCodeModel pModel, PurchaseUnitModel pUnit,bool isManager,bool isAll)
        {
            // Same required fields as the two-argument overload. If one is missing, the method
            // logs and returns false before opening anything.
            if (pModel.ExecutesitYear.IsNullOrDBNull() || pModel.ExecutesitPeriod.IsNullOrDBNull() || pModel.DataLevel.IsNullOrDBNull() || pModel.OrgCode.IsNullOrDBNull() || pModel.Type.IsNullOrDBNull())
            {
                Log.Error(string.Format("{0}->AddReportByModel:{1}\n", "StaStatisticsCodeDal", "缺少必要查询条件...."));
                return false;
            }
            bool result = true;
            SingleTransaction trans = null;
            try
            {
                DataAccess.Open();

                trans = new SingleTransaction(DataAccess);
                trans.Begin();

                // Finds candidate headers with the caller's filters; SummaryReportAll sets
                // PurStatisticsCode first so this lookup targets its summary header.
                DataTable dt = SelectInfoByModel(pModel);

                // The copy is iterated while rows are removed from dt, so removals do not disturb
                // the loop's own row collection.
                DataTable dt2 = dt.Copy();

                // Walking backwards keeps indices aligned between the copy and dt. For example,
                // with four rows, removing index 2 leaves indices 0 and 1 unchanged for the later
                // steps.
                for (int i = dt2.Rows.Count - 1; i >= 0; i--)
                {
                    // Both the header and the user are looked up through new
                    // parameterless-constructed DALs, not this instance's DataAccess. The first
                    // column of the copied row is taken as the header key.
                    StaStatisticsCodeDal sta = new StaStatisticsCodeDal();
                    StaStatisticsCodeModel m = sta.SelectOneByPrimary(dt2.Rows[i][0].ToString());
                    
                    // A header with an empty CreateUser is always kept. A header whose CreateUser
                    // has no UsersDal record is removed from dt, so if every candidate is removed
                    // this way a fresh header is inserted below.
                    if (!string.IsNullOrEmpty(m.CreateUser))
                    {
                        UsersDal u = new UsersDal();
                        UsersModel user = u.SelectOneByPrimary(m.CreateUser);
                        if (user == null)
                        {
                            // Removes the row at the same index from dt; it stays in the copy, so
                            // the loop still visits every original row.
                            dt.Rows.RemoveAt(i);
                        }
                    }
                }

                if (dt.Rows.Count <= 0)//如果没有记录就添加
                {
                    pModel.PurStatisticsCode = Guid.NewGuid().ToString("N");
                    pModel.CreateDatatime = DateTime.Now;
                    pModel.State = (int)ZENROVIA.Comm.SysEnum.ReportState.保存;
                    result = Insert(pModel);
                }
                else//如果有记录改状态，但是如果记录是驳回或者是保存的就直接修改状态，如果是上报审核汇总公布就加入新的记录
                {
                    // Keeps the caller's CreateUser across the reload, unlike the other overload.
                    // The stored row is then used, but with that user.
                    string operator1 = pModel.CreateUser;
                    pModel = DataRowToModel(dt.Rows[0]);
                    // The replaced CreateUser reaches the database only if the Update below runs,
                    // which happens when the stored state is below ReportState.保存. Otherwise only
                    // the in-memory model carries the new user.
                    pModel.CreateUser = operator1;
                    if (pModel.State < (int)ZENROVIA.Comm.SysEnum.ReportState.保存)
                    {
                        pModel.State = (int)ZENROVIA.Comm.SysEnum.ReportState.保存;
                        result = Update(pModel);
                    }
                }

                //读表
                if (result)
                    result = AddAutoReport(DataAccess, pModel.PurStatisticsCode, pModel.Type, pModel.ExecutesitYear, pModel.ExecutesitPeriod, pUnit, pModel.ExecType, isAll);


                // isAll is passed through to all three detail DALs. The commit happens only when
                // the header step and the fills all succeeded; isManager does not affect anything
                // in this method.
                if (result)
                    trans.Commit();
                else
                    trans.Rollback();
            }
            catch
            {
                if (trans != null)
                {
                    trans.Rollback();
                }

                result = false;
                throw;
            }
            finally
            {
                //如果连接断开则关闭
                if (!DataAccess.IsClosed)
                {
                    DataAccess.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// 添加报表细目记录
        /// </summary>
        /// <param name="PurStatisticsCode"></param>
        private bool AddAutoReport(IDataAccess DataAccess, string PurStatisticsCode, int? Type,string Year,string Period, PurchaseUnitModel pUnit,string execType,bool isAll)
        {
            // All three report DALs are built on the caller's DataAccess, so their work joins the
            // connection and transaction that AddAutoReportByModel opened.
            StateInfoReportDal stateInfo = new StateInfoReportDal(DataAccess);
            GovernmentPurchaseSpecialCountDal report2 = new GovernmentPurchaseSpecialCountDal(DataAccess);
            CentralizedPurchasingReport2016Dal report17 = new CentralizedPurchasingReport2016Dal(DataAccess);
            // The fills run in a fixed order, StateInfoReport, then
            // GovernmentPurchaseSpecialCount, then CentralizedPurchasingReport2016, and the first
            // one to return false stops the sequence.
            bool IsSuccess = stateInfo.AddAutoReport(PurStatisticsCode, Period, Year, Type, pUnit, execType,isAll);

            // Returns the false at once, so the later reports are not attempted and the caller
            // rolls back everything written so far.
            if (!IsSuccess)
                return IsSuccess;
            //读表2 年度政府集中采购情况统计表
            GC.Collect();
            // The extra "0" argument is passed as a fixed literal; the other arguments are the
            // same as for the first fill.
            IsSuccess = report2.AddAutoReport(PurStatisticsCode, Period, Year, Type, pUnit, "0", execType, isAll);

            if (!IsSuccess)
                return IsSuccess;

            GC.Collect();
            //读表17
            IsSuccess = report17.AddAutoReport(PurStatisticsCode, Period, Year, Type, pUnit, execType,isAll);
            // The last fill's result is the method's result.
            return IsSuccess;
        }

        /// <summary>
        /// 添加附录报表及细目记录
        /// </summary>
        /// <returns></returns>
        public bool AddAdditionReportByModel(StaStatisticsCodeModel pModel)
        {
            // Same five required fields as AddAutoReportByModel; on a missing field the method
            // logs and returns false without opening a connection.
            if (pModel.ExecutesitYear.IsNullOrDBNull() || pModel.ExecutesitPeriod.IsNullOrDBNull() || pModel.DataLevel.IsNullOrDBNull() || pModel.OrgCode.IsNullOrDBNull() || pModel.Type.IsNullOrDBNull())
            {
                Log.Error(string.Format("{0}->AddReportByModel:{1}\n", "StaStatisticsCodeDal", "缺少必要查询条件...."));
                return false;
            }
            // result starts false here, unlike AddAutoReportByModel. When an existing header
            // already needs no update, the method rolls back and returns false, even though
            // nothing failed.
            bool result = false;
            SingleTransaction trans = null;
            try
            {
                DataAccess.Open();

                trans = new SingleTransaction(DataAccess);
                trans.Begin();

                DataTable dt = SelectInfoByModel(pModel);

                if (dt.Rows.Count <= 0)//如果没有记录就添加
                {
                    pModel.PurStatisticsCode = Guid.NewGuid().ToString("N");
                    pModel.CreateDatatime = DateTime.Now;
                    pModel.State = (int)ZENROVIA.Comm.SysEnum.ReportState.保存;
                    // The new header is forced to DataLevel.Single. Calling GetHashCode on an int
                    // returns the int itself, so this stores the enum's numeric value as text.
                    pModel.DataLevel = ((int)ZENROVIA.Comm.SysEnum.DataLevel.Single).GetHashCode().ToString();
                    result = Insert(pModel);
                }
                else//如果有记录改状态，但是如果记录是驳回或者是保存的就直接修改状态，如果是上报审核汇总公布就加入新的记录
                {
                    pModel = DataRowToModel(dt.Rows[0]);
                    // Only states above ReportState.保存 are brought back down to 保存, which is the
                    // opposite direction from AddAutoReportByModel; a null State is skipped
                    // explicitly.
                    if (pModel.State != null && pModel.State > (int)ZENROVIA.Comm.SysEnum.ReportState.保存)
                    {
                        pModel.State = (int)ZENROVIA.Comm.SysEnum.ReportState.保存;
                        result = Update(pModel);
                    }
                }

                // Commits only when an insert or update happened and returned true.
                if (result)
                    trans.Commit();
                else
                    trans.Rollback();
            }
            catch
            {
                if (trans != null)
                {
                    trans.Rollback();
                }

                result = false;
                throw;
            }
            finally
            {
                //如果连接断开则关闭
                if (!DataAccess.IsClosed)
                {
                    DataAccess.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// 删除报表
        /// </summary>
        /// <param name="pModel"></param>
        /// <returns></returns>
        public bool DeleteReportByModel(StaStatisticsCodeModel pModel)
        {
            // Does not delete any rows. Every header matching pModel is set to ReportState.驳回
            // inside one transaction.
            bool result = false;
            SingleTransaction trans = null;
            try
            {
                DataAccess.Open();

                trans = new SingleTransaction(DataAccess);
                trans.Begin();

                // upModel carries State 驳回 as an override that ChangeStateByModel applies to every
                // matched row.
                StaStatisticsCodeModel upModel = new StaStatisticsCodeModel();
                upModel.State = (int)ZENROVIA.Comm.SysEnum.ReportState.驳回;
                // ChangeStateByModel first moves rows from 未上报 to 驳回, then applies upModel.State.
                // Because that override is non-null, every matched row ends as 驳回; a row in 上报,
                // for example, fails the from-check but is still overwritten. If no rows match,
                // the method returns true and commits nothing.
                result = ChangeStateByModel(pModel, upModel, ZENROVIA.Comm.SysEnum.ReportState.未上报, ZENROVIA.Comm.SysEnum.ReportState.驳回);

                if (result)
                    trans.Commit();
                else
                    trans.Rollback();
            }
            catch
            {
                if (trans != null)
                {
                    trans.Rollback();
                }

                result = false;
                throw;
            }
            finally
            {
                //如果连接断开则关闭
                if (!DataAccess.IsClosed)
                {
                    DataAccess.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// 收单
        /// </summary>
        /// <param name="pModel"></param>
        public void RecieveReportByModel(StaStatisticsCodeModel pModel)
        {
            // Moves matched headers from 未上报 to 上报. No connection or transaction is handled here,
            // and the result of ChangeStateByModel is discarded.
            ChangeStateByModel(pModel, ZENROVIA.Comm.SysEnum.ReportState.未上报, ZENROVIA.Comm.SysEnum.ReportState.上报);
        }

        /// <summary>
        /// 通过对象改变状态
        /// </summary>
        /// <param name="pModel"></param>
        /// <param name="from"></param>
        /// <param name="to"></param>
        public bool ChangeStateByModel(StaStatisticsCodeModel pModel, ZENROVIA.Comm.SysEnum.ReportState from, ZENROVIA.Comm.SysEnum.ReportState to)
        {
            // Passes a null override model, so only the from-to state move applies and no other
            // fields are copied.
            return ChangeStateByModel(pModel, null, from, to);
        }

        /// <summary>
        /// 通过对象某些属性查询并改变记录状态
        /// </summary>
        /// <param name="pModel"></param>
        /// <param name="from">如果为空就不检查报表状态修改所有记录，如果不为空，就检查状态有这个状态的记录才修改</param>
        /// <returns></returns>
        public bool ChangeStateByModel(StaStatisticsCodeModel pModel, StaStatisticsCodeModel pToModel, ZENROVIA.Comm.SysEnum.ReportState from, ZENROVIA.Comm.SysEnum.ReportState to)
        {
            // Reloads the matching headers with the current filters. Reassigning pModel inside the
            // loop changes only the local parameter, never the caller's object.
            DataTable dt = SelectInfoByModel(pModel);
            // Starting at true means an empty match set returns true.
            bool result = true;
            foreach (DataRow row in dt.Rows)
            {
                // Each row is rebuilt from the database so that Update writes back its stored
                // values plus the changes below.
                pModel = DataRowToModel(row);
                // Only a row whose current state equals from is moved to to; rows in any other
                // state keep their state unless the override below sets one.
                if (!from.IsNullOrDBNull() && pModel.State == (int)from)
                {
                    pModel.State = (int)to;
                }
                // Overrides are applied after the from-to step, so a non-null pToModel.State takes
                // precedence over to. Every non-null override field is copied onto each matched
                // row.
                if (!pToModel.IsNullOrDBNull())
                {
                    if (!pToModel.OperatorCode.IsNullOrDBNull())
                    {
                        pModel.OperatorCode = pToModel.OperatorCode;
                    }
                    if (!pToModel.ReceiveDate.IsNullOrDBNull())
                    {
                        pModel.ReceiveDate = pToModel.ReceiveDate;
                    }
                    if (!pToModel.Remark.IsNullOrDBNull())
                    {
                        pModel.Remark = pToModel.Remark;
                    }
                    if (!pToModel.ReportDate.IsNullOrDBNull())
                    {
                        pModel.ReportDate = pToModel.ReportDate;
                    }
                    if (!pToModel.ReportUnitId.IsNullOrDBNull())
                    {
                        pModel.ReportUnitId = pToModel.ReportUnitId;
                    }
                    if (!pToModel.RoleCode.IsNullOrDBNull())
                    {
                        pModel.RoleCode = pToModel.RoleCode;
                    }
                    if (!pToModel.CreateDatatime.IsNullOrDBNull())
                    {
                        pModel.CreateDatatime = pToModel.CreateDatatime;
                    }
                    if (!pToModel.CreateUser.IsNullOrDBNull())
                    {
                        pModel.CreateUser = pToModel.CreateUser;
                    }
                    // A non-null override State replaces whatever the from-to step produced.
                    if (!pToModel.State.IsNullOrDBNull())
                    {
                        pModel.State = pToModel.State;
                    }
                    if (!pToModel.ExecType.IsNullOrDBNull())
                    {
                        pModel.ExecType = pToModel.ExecType;
                    }
                }
                // After the first Update that returns false, later rows are skipped and left
                // unchanged, but the loop keeps iterating. Each Update rewrites every column of
                // that row.
                if (result)
                    result = Update(pModel);
            }

            // The result is true only if every row that was attempted updated at least one record.
            return result;
        }


        /// <summary>
        /// 通过对象某些属性查询并提取报表汇总情况
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public DataTable SelectReportInfoByModel(StaStatisticsCodeModel model)
        {
            // Builds a crosstab with one row per org, unit name and header code, plus one column
            // per EXECUTESIT_PERIOD value holding the first REPORT_DATE. Returns null under Access
            // or when the query throws.
            DataTable dt = null;

            string sqlCondition = "";
            QueryParameterCollection coll = new QueryParameterCollection();
            if (PersistenceProperty.DatabaseType == DatabaseType.Access)
            {
                return null;
            }
            else
            {
                sqlCondition = GetConditionByModel(model, coll);
            }

            try
            {
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
                // TRANSFORM and PIVOT are the Jet/Access crosstab syntax. The pivot column values
                // come from whatever periods the filtered rows contain.
                sbSql.Append(" TRANSFORM First(STA_STATISTICS_CODE.REPORT_DATE) AS REPORT_DATE之First ");
                sbSql.Append(" SELECT STA_STATISTICS_CODE.ORG_CODE, PURCHASE_UNIT.UNIT_NAME,STA_STATISTICS_CODE.PUR_STATISTICS_CODE ");
                sbSql.Append(" FROM STA_STATISTICS_CODE INNER JOIN PURCHASE_UNIT ON STA_STATISTICS_CODE.ORG_CODE = PURCHASE_UNIT.ORG_CODE ");
                // Values are written inline as literals, with QuoteText doubling single quotes,
                // rather than bound as parameters. Type is inserted unquoted as a number. For
                // example, a year value of a'b becomes 'a''b'.
                sbSql.AppendFormat(" WHERE EXECUTESIT_YEAR='{0}' AND TYPE={1} AND REPORT_UNIT_ID='{2}' AND EXEC_TYPE='{3}' ", QuoteText(model.ExecutesitYear), model.Type, QuoteText(model.ReportUnitId), QuoteText(model.ExecType));
                sbSql.Append(" GROUP BY STA_STATISTICS_CODE.ORG_CODE, PURCHASE_UNIT.UNIT_NAME, STA_STATISTICS_CODE.EXECUTESIT_YEAR, STA_STATISTICS_CODE.TYPE,   ");
                sbSql.Append(" STA_STATISTICS_CODE.REPORT_UNIT_ID,STA_STATISTICS_CODE.PUR_STATISTICS_CODE PIVOT STA_STATISTICS_CODE.EXECUTESIT_PERIOD; ");
                // Runs without a parameter collection, because every value is already in the SQL
                // text.
                dt = DataAccess.ExecuteDataset(sbSql.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectInfoByModel:{1}\nSQL:{2}", "StaticInfoStateDal", ex.Message, sqlCondition));
            }

            return dt;
        }

        /// <summary>
        /// 提取汇总数据
        /// </summary>
        /// <returns></returns>
        public bool SummaryReport(StaStatisticsCodeModel pModel, PurchaseUnitModel ReportUnit)
        {
            // Needs type, year, period and a reporting unit; if any is missing, it logs and
            // returns false before opening a connection.
            if (pModel.Type.IsNullOrDBNull() || pModel.ExecutesitYear.IsNullOrDBNull() || pModel.ExecutesitPeriod.IsNullOrDBNull() || ReportUnit.IsNullOrDBNull())
            {
                Log.Error(string.Format("{0}->SummaryReport:{1}\n", "StaStatisticsCodeDal", "缺少必要查询条件...."));
                return false;
            }

            // Each step below runs only while result is still true, so the first false skips the
            // rest and leads to a rollback.
            bool result = true;
            SingleTransaction trans = null;
            try
            {
                DataAccess.Open();

                trans = new SingleTransaction(DataAccess);
                trans.Begin();

                // pModel is reused as the lookup filter for the summary header: the reporting
                // unit's org, DataLevel OrgTotal, and no unit filter, because "" counts as empty
                // in GetConditionByModel.
                pModel.OrgCode = ReportUnit.OrgCode;
                pModel.DataLevel = ((int)ZENROVIA.Comm.SysEnum.DataLevel.OrgTotal).GetHashCode().ToString();
                pModel.ReportUnitId = "";

                // Clearing State removes the state filter, so an existing summary header is found
                // whatever its state.
                pModel.State = null;//去掉状态查询条件

                #region 保证汇总机构的单位报表存在并且状态为保存
                // The copy is taken after the filter changes above, so an inserted summary header
                // carries OrgTotal and the reporting unit's org, while pModel is free to be
                // rewritten later as the child filter.
                StaStatisticsCodeModel sModelSum = new StaStatisticsCodeModel();
                sModelSum.CreateDatatime = pModel.CreateDatatime;
                sModelSum.CreateUser = pModel.CreateUser;
                sModelSum.ExecType = pModel.ExecType;
                sModelSum.DataLevel = pModel.DataLevel;
                sModelSum.OperatorCode = pModel.OperatorCode;
                sModelSum.ExecutesitPeriod = pModel.ExecutesitPeriod;
                sModelSum.ExecutesitYear = pModel.ExecutesitYear;
                sModelSum.OrgCode = pModel.OrgCode;
                sModelSum.PurStatisticsCode = pModel.PurStatisticsCode;
                sModelSum.PurStatisticsName = pModel.PurStatisticsName;
                sModelSum.ReceiveDate = pModel.ReceiveDate;
                sModelSum.Remark = pModel.Remark;
                sModelSum.ReportDate = pModel.ReportDate;
                sModelSum.ReportUnitId = pModel.ReportUnitId;
                sModelSum.RoleCode = pModel.RoleCode;
                sModelSum.State = pModel.State;
                sModelSum.Type = pModel.Type;

                // If the caller set PurStatisticsCode, that also narrows the lookup, because
                // SelectInfoByModel filters on it.
                DataTable dt = SelectInfoByModel(pModel);

                if (dt.Rows.Count <= 0)//如果没有记录就添加
                {
                    // A new summary header gets a fresh GUID key, the current time, ReportState.保存
                    // and DataLevel OrgTotal.
                    sModelSum.PurStatisticsCode = Guid.NewGuid().ToString("N");
                    sModelSum.CreateDatatime = DateTime.Now;
                    sModelSum.State = (int)ZENROVIA.Comm.SysEnum.ReportState.保存;
                    sModelSum.DataLevel = ((int)ZENROVIA.Comm.SysEnum.DataLevel.OrgTotal).GetHashCode().ToString();
                    if (result)
                        result = Insert(sModelSum);
                }
                else//如果有记录改状态，但是如果记录是驳回或者是保存的就直接修改状态，如果是上报审核汇总公布就加入新的记录
                {
                    // An existing summary header is forced to ReportState.保存 from any other state,
                    // not only from lower ones; only the first match is used.
                    sModelSum = DataRowToModel(dt.Rows[0]);
                    if (sModelSum.State != (int)ZENROVIA.Comm.SysEnum.ReportState.保存)
                    {
                        sModelSum.State = (int)ZENROVIA.Comm.SysEnum.ReportState.保存;
                        if (result)
                            result = Update(sModelSum);
                    }
                }
                #endregion

                // Every total computed below is written under this key.
                string statisticsCode = sModelSum.PurStatisticsCode;

                #region 将所下级单位报表审批通过，更改状态为收单
                // pModel now selects children of any org and any data level whose ReportUnitId is
                // the reporting unit's PurUnitId and whose state is 上报. Type, year, period and
                // ExecType still apply.
                pModel.OrgCode = "";
                pModel.ReportUnitId = ReportUnit.PurUnitId;
                pModel.State = (int)ZENROVIA.Comm.SysEnum.ReportState.上报;
                pModel.DataLevel = "";
                // This query only checks whether any child exists; ChangeStateByModel repeats the
                // same lookup itself.
                dt = SelectInfoByModel(pModel);
                if (dt.Rows.Count > 0)
                {
                    // Every matching child in 上报 becomes 收单.
                    if (result)
                        result = ChangeStateByModel(pModel, ZENROVIA.Comm.SysEnum.ReportState.上报, ZENROVIA.Comm.SysEnum.ReportState.收单);
                }
                #endregion

                #region 汇总操作
                // Selects every child now in 收单, which covers both the children just moved and any
                // that were already received earlier.
                pModel.State = (int)ZENROVIA.Comm.SysEnum.ReportState.收单;
                dt = SelectInfoByModel(pModel);
                System.Text.StringBuilder sbCodeList = new System.Text.StringBuilder();
                foreach (DataRow row in dt.Rows)
                {
                    // Each key is wrapped in quotes with embedded quotes doubled, building an SQL
                    // IN list. For example, keys a and b give "'a','b',".
                    sbCodeList.AppendFormat("'{0}',", row["PUR_STATISTICS_CODE"].ToString().Replace("'", "''"));
                }
                if (sbCodeList.Length > 0)
                {
                    // Drops the trailing comma, so "'a','b'," becomes "'a','b'".
                    sbCodeList.Remove(sbCodeList.Length - 1,1);
                }
                else
                {
                    // With no received child there is nothing to total, so result becomes false
                    // and the transaction is rolled back, undoing the summary header insert and
                    // the state changes as well.
                    result = false;
                }

                //汇总数据
                if (result)
                    result = Summary(sbCodeList.ToString(), statisticsCode);
                #endregion

                // This overload writes totals only through Summary; the SummaryNew tables are not
                // touched here.
                if (result)
                    trans.Commit();
                else
                    trans.Rollback();
            }
            catch
            {
                if (trans != null)
                {
                    trans.Rollback();
                }

                result = false;
                throw;
            }
            finally
            {
                //如果连接断开则关闭
                if (!DataAccess.IsClosed)
                {
                    DataAccess.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// 提取部分汇总数据
        /// </summary>
        /// <returns></returns>
        public bool SummaryReport(StaStatisticsCodeModel pModel, PurchaseUnitModel ReportUnit, List<DataRow> selList)
        {
            // Same checks as the other SummaryReport overload. The difference is that only the
            // rows in selList are totalled.
            if (pModel.Type.IsNullOrDBNull() || pModel.ExecutesitYear.IsNullOrDBNull() || pModel.ExecutesitPeriod.IsNullOrDBNull() || ReportUnit.IsNullOrDBNull())
            {
                Log.Error(string.Format("{0}->SummaryReport:{1}\n", "StaStatisticsCodeDal", "缺少必要查询条件...."));
                return false;
            }

            bool result = true;
            SingleTransaction trans = null;
            try
            {
                DataAccess.Open();

                trans = new SingleTransaction(DataAccess);
                trans.Begin();

                // pModel is turned into the summary-header filter exactly as in the other
                // overload: the reporting org, OrgTotal, no unit filter and no state filter.
                pModel.OrgCode = ReportUnit.OrgCode;
                pModel.DataLevel = ((int)ZENROVIA.Comm.SysEnum.DataLevel.OrgTotal).GetHashCode().ToString();
                pModel.ReportUnitId = "";

                pModel.State = null;//去掉状态查询条件

                #region 保证汇总机构的单位报表存在并且状态为保存
                // Field-by-field copy used when a new summary header has to be inserted.
                StaStatisticsCodeModel sModelSum = new StaStatisticsCodeModel();
                sModelSum.CreateDatatime = pModel.CreateDatatime;
                sModelSum.CreateUser = pModel.CreateUser;
                sModelSum.ExecType = pModel.ExecType;
                sModelSum.DataLevel = pModel.DataLevel;
                sModelSum.OperatorCode = pModel.OperatorCode;
                sModelSum.ExecutesitPeriod = pModel.ExecutesitPeriod;
                sModelSum.ExecutesitYear = pModel.ExecutesitYear;
                sModelSum.OrgCode = pModel.OrgCode;
                sModelSum.PurStatisticsCode = pModel.PurStatisticsCode;
                sModelSum.PurStatisticsName = pModel.PurStatisticsName;
                sModelSum.ReceiveDate = pModel.ReceiveDate;
                sModelSum.Remark = pModel.Remark;
                sModelSum.ReportDate = pModel.ReportDate;
                sModelSum.ReportUnitId = pModel.ReportUnitId;
                sModelSum.RoleCode = pModel.RoleCode;
                sModelSum.State = pModel.State;
                sModelSum.Type = pModel.Type;

                // An existing summary header is reused and forced to ReportState.保存; if none
                // exists, a new one is inserted.
                DataTable dt = SelectInfoByModel(pModel);

                if (dt.Rows.Count <= 0)//如果没有记录就添加
                {
                    sModelSum.PurStatisticsCode = Guid.NewGuid().ToString("N");
                    sModelSum.CreateDatatime = DateTime.Now;
                    sModelSum.State = (int)ZENROVIA.Comm.SysEnum.ReportState.保存;
                    sModelSum.DataLevel = ((int)ZENROVIA.Comm.SysEnum.DataLevel.OrgTotal).GetHashCode().ToString();
                    if (result)
                        result = Insert(sModelSum);
                }
                else//如果有记录改状态，但是如果记录是驳回或者是保存的就直接修改状态，如果是上报审核汇总公布就加入新的记录
                {
                    sModelSum = DataRowToModel(dt.Rows[0]);
                    if (sModelSum.State != (int)ZENROVIA.Comm.SysEnum.ReportState.保存)
                    {
                        sModelSum.State = (int)ZENROVIA.Comm.SysEnum.ReportState.保存;
                        if (result)
                            result = Update(sModelSum);
                    }
                }
                #endregion

                string statisticsCode = sModelSum.PurStatisticsCode;

                #region 将选中的单位报表审批通过，更改状态为收单
                // pModel is rewritten to the child filter: the reporting unit's children in any
                // org at any data level. Its State is changed again further down.
                pModel.OrgCode = "";
                pModel.ReportUnitId = ReportUnit.PurUnitId;
                pModel.State = (int)ZENROVIA.Comm.SysEnum.ReportState.上报;
                pModel.DataLevel = "";
                System.Text.StringBuilder sbCodeList = new System.Text.StringBuilder();
                List<string> sbCodeOldList = new List<string>();
                // Each selected key goes into the quoted SQL list and the plain list. The header
                // is reread by key and moved from 上报 to 收单 only if it is currently 上报; a selected
                // header already in 收单 stays in the list unchanged.
                foreach (DataRow selrow in selList)
                {
                    DataRow row = selrow;
                    sbCodeList.AppendFormat("'{0}',", row["PUR_STATISTICS_CODE"].ToString().Replace("'", "''"));
                    sbCodeOldList.Add(row["PUR_STATISTICS_CODE"].ToString());
                    // Reading by primary key gives a model whose PurStatisticsCode makes
                    // ChangeStateByModel touch only this one header.
                    StaStatisticsCodeModel state = SelectOneByPrimary(row["PUR_STATISTICS_CODE"].ToString());
                    if (state.State == (int)ZENROVIA.Comm.SysEnum.ReportState.上报)
                    {
                        // Once result is false, later selected headers are still listed but no
                        // longer change state.
                        if (result)
                            result = ChangeStateByModel(state, ZENROVIA.Comm.SysEnum.ReportState.上报, ZENROVIA.Comm.SysEnum.ReportState.收单);
                    }
                }
                if (sbCodeList.Length > 0)
                {
                    sbCodeList.Remove(sbCodeList.Length - 1, 1);
                }
                else
                {
                    // An empty selection returns false before any totals are computed; the finally
                    // block still closes the connection.
                    return false;
                }
                #endregion

                #region 将所下级单位报表审批状态收单的更改状态为上报
                // After the selection has been received, any child in 收单 that was not selected is
                // sent back to 上报. For example, with children X, Y and Z all in 收单 and only X
                // selected, Y and Z return to 上报.
                pModel.State = (int)ZENROVIA.Comm.SysEnum.ReportState.收单;
                dt = SelectInfoByModel(pModel);
                foreach (DataRow row in dt.Rows)
                {
                    StaStatisticsCodeModel state = SelectOneByPrimary(row["PUR_STATISTICS_CODE"].ToString());
                    bool isChecked = true;
                    // A linear scan over the selected keys; isChecked stays true only for a key
                    // that was not selected.
                    foreach (string item in sbCodeOldList)
                    {
                        if (item.Equals(row["PUR_STATISTICS_CODE"].ToString()))
                            isChecked = false;
                    }
                    // Moves only unselected children back to 上报; once result is false, this step
                    // stops as well.
                    if (result && isChecked)
                        result = ChangeStateByModel(state, ZENROVIA.Comm.SysEnum.ReportState.收单, ZENROVIA.Comm.SysEnum.ReportState.上报);
                }
                #endregion

                #region 汇总操作
                // Clears the state filter left on pModel.
                pModel.State = null;
                // SummaryNew fills the 2015 and 2016 tables first, then Summary fills the older
                // tables, both from the same code list and under the same summary key.
                if (result)
                {
                    //汇总数据
                    result = SummaryNew(sbCodeList.ToString(), statisticsCode);
                    //报表汇总
                    if (result)
                        result = Summary(sbCodeList.ToString(), statisticsCode);
                }
                #endregion

                if (result)
                    trans.Commit();
                else
                    trans.Rollback();
            }
            catch
            {
                if (trans != null)
                {
                    trans.Rollback();
                }

                result = false;
                throw;
            }
            finally
            {
                //如果连接断开则关闭
                if (!DataAccess.IsClosed)
                {
                    DataAccess.Close();
                }
            }
            return result;
        }


        /// <summary>
        /// 最新汇总方法
        /// </summary>
        /// <param name="sCodeList"></param>
        /// <param name="NewStatisticsCode"></param>
        /// <returns></returns>
        private bool SummaryNew(string sCodeList, string NewStatisticsCode)
        {
            // result is never set to false below, so the method returns true unless a statement
            // throws.
            bool result = true;
            // The summary key is written into SQL as a literal, so quotes are doubled here.
            // sCodeList must already arrive quoted and escaped, as both SummaryReport overloads
            // build it.
            NewStatisticsCode = (NewStatisticsCode ?? string.Empty).Replace("'", "''");

            // These are the tables cleared under the summary key before the new totals are
            // inserted. STA_GOV_SERVICE_ITEM_HJ is always cleared, even when its refill below is
            // skipped.
            List<string> lstTableName = new List<string>();
            lstTableName.Add("STA_GOV_BUY_BUS_2015");
            lstTableName.Add("STA_GOV_BUY_COMPUTER_2015");
            lstTableName.Add("STA_GOV_BUY_ENERGY_2015");
            lstTableName.Add("STA_GOV_BUY_ENV_2015");
            lstTableName.Add("STA_GOV_BUY_FUND_2015");

            lstTableName.Add("STA_GOV_BUY_STATISTICS_2015");
            lstTableName.Add("STA_GOV_IMPORTANT_ITEM_2015");
            lstTableName.Add("STA_GOV_SERVICE_ITEM_2015");
            lstTableName.Add("STA_GOV_SERVICE_ITEM_HJ");
            lstTableName.Add("STA_GOV_BUY_CGPMZX_2016");
            lstTableName.Add("STA_GOV_BUY_CGSSTJ_2016");
            lstTableName.Add("STA_GOV_BUY_FUND_2016");
            lstTableName.Add("STA_GOV_BUY_XYDDZX_2016");

            // Holds INSERT ... SELECT texts that are not run as written. Each one is later split
            // at " SELECT DISTINCTROW ", so every entry must contain exactly that text with its
            // spaces, and its INSERT list must be [ID] followed by the SELECT's columns in the
            // same order.
            List<string> Sql = new List<string>();

            //公务用车
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" INSERT INTO STA_GOV_BUY_BUS_2015 ( [ID],[PUR_STATISTICS_CODE],[BRAND_ZH_NAME],[STATISTIC_TYPE],[TOTAL_COUNT],[TOTAL_FUND],[TOTAL_NEWENERGY_COUNT],[TOTAL_NEWENERGY_FUND],");
            sbSql.Append(" [TOTAL_OTHER_COUNT],[TOTAL_OTHER_FUND],[CAR_TOTAL_COUNT],[CAR_TOTAL_FUND],[CAR_NEWENERGY_COUNT],[CAR_NEWENERGY_FUND],[CAR_OTHER_COUNT],[CAR_OTHER_FUND],[SUV_COUNT],[SUV_FUND],[SUV_NEWENERGY_COUNT],");
            sbSql.Append(" [SUV_NEWENERGY_FUND],[SUV_OTHER_COUNT],[SUV_OTHER_FUND],[CAR_BUSINESS_COUNT],[CAR_BUSINESS_FUND],[CAR_BUSINESS_NEWENERGY_COUNT],[CAR_BUSINESS_NEWENERGY_FUND],[CAR_BUSINESS_OTHER_COUNT],[CAR_BUSINESS_OTHER_FUND],");
            sbSql.Append(" [VEHICLE_COUNT],[VEHICLE_FUND],[VEHICLE_NEWENERGY_COUNT],[VEHICLE_NEWENERGY_FUND],[VEHICLE_OTHER_COUNT],[VEHICLE_OTHER_FUND],[OTHER_COUNT],[OTHER_FUND],[OTHER_NEWENERGY_COUNT],[OTHER_NEWENERGY_FUND],[OTHER_OTHER_COUNT],[OTHER_OTHER_FUND] )");

            // Brand names are trimmed in both SELECT and GROUP BY, so "X" and " X " from different
            // children merge into one total row.
            sbSql.Append(" SELECT DISTINCTROW '" + NewStatisticsCode + "'  AS PUR_STATISTICS_CODE, trim(STA_GOV_BUY_BUS_2015.[BRAND_ZH_NAME]), STA_GOV_BUY_BUS_2015.[STATISTIC_TYPE],  ");
            sbSql.Append(" Sum(STA_GOV_BUY_BUS_2015.[TOTAL_COUNT]) AS TOTAL_COUNT之合计, Sum(STA_GOV_BUY_BUS_2015.[TOTAL_FUND]) AS TOTAL_FUND之合计,  ");
            sbSql.Append(" Sum(STA_GOV_BUY_BUS_2015.[TOTAL_NEWENERGY_COUNT]) AS TOTAL_NEWENERGY_COUNT之合计, Sum(STA_GOV_BUY_BUS_2015.[TOTAL_NEWENERGY_FUND]) AS TOTAL_NEWENERGY_FUND之合计, ");
            sbSql.Append(" Sum(STA_GOV_BUY_BUS_2015.[TOTAL_OTHER_COUNT]) AS TOTAL_OTHER_COUNT之合计, Sum(STA_GOV_BUY_BUS_2015.[TOTAL_OTHER_FUND]) AS TOTAL_OTHER_FUND之合计,  ");
            sbSql.Append(" Sum(STA_GOV_BUY_BUS_2015.[CAR_TOTAL_COUNT]) AS CAR_TOTAL_COUNT之合计, Sum(STA_GOV_BUY_BUS_2015.[CAR_TOTAL_FUND]) AS CAR_TOTAL_FUND之合计, Sum(STA_GOV_BUY_BUS_2015.[CAR_NEWENERGY_COUNT]) AS CAR_NEWENERGY_COUNT之合计, ");
            sbSql.Append(" Sum(STA_GOV_BUY_BUS_2015.[CAR_NEWENERGY_FUND]) AS CAR_NEWENERGY_FUND之合计, Sum(STA_GOV_BUY_BUS_2015.[CAR_OTHER_COUNT]) AS CAR_OTHER_COUNT之合计, Sum(STA_GOV_BUY_BUS_2015.[CAR_OTHER_FUND]) AS CAR_OTHER_FUND之合计, ");
            sbSql.Append(" Sum(STA_GOV_BUY_BUS_2015.[SUV_COUNT]) AS SUV_COUNT之合计, Sum(STA_GOV_BUY_BUS_2015.[SUV_FUND]) AS SUV_FUND之合计, Sum(STA_GOV_BUY_BUS_2015.[SUV_NEWENERGY_COUNT]) AS SUV_NEWENERGY_COUNT之合计, Sum(STA_GOV_BUY_BUS_2015.[SUV_NEWENERGY_FUND]) AS SUV_NEWENERGY_FUND之合计, ");
            sbSql.Append(" Sum(STA_GOV_BUY_BUS_2015.[SUV_OTHER_COUNT]) AS SUV_OTHER_COUNT之合计, Sum(STA_GOV_BUY_BUS_2015.[SUV_OTHER_FUND]) AS SUV_OTHER_FUND之合计, Sum(STA_GOV_BUY_BUS_2015.[CAR_BUSINESS_COUNT]) AS CAR_BUSINESS_COUNT之合计, Sum(STA_GOV_BUY_BUS_2015.[CAR_BUSINESS_FUND]) AS CAR_BUSINESS_FUND之合计, ");
            sbSql.Append(" Sum(STA_GOV_BUY_BUS_2015.[CAR_BUSINESS_NEWENERGY_COUNT]) AS CAR_BUSINESS_NEWENERGY_COUNT之合计, Sum(STA_GOV_BUY_BUS_2015.[CAR_BUSINESS_NEWENERGY_FUND]) AS CAR_BUSINESS_NEWENERGY_FUND之合计, Sum(STA_GOV_BUY_BUS_2015.[CAR_BUSINESS_OTHER_COUNT]) AS CAR_BUSINESS_OTHER_COUNT之合计, ");
            sbSql.Append(" Sum(STA_GOV_BUY_BUS_2015.[CAR_BUSINESS_OTHER_FUND]) AS CAR_BUSINESS_OTHER_FUND之合计, Sum(STA_GOV_BUY_BUS_2015.[VEHICLE_COUNT]) AS VEHICLE_COUNT之合计, Sum(STA_GOV_BUY_BUS_2015.[VEHICLE_FUND]) AS VEHICLE_FUND之合计, Sum(STA_GOV_BUY_BUS_2015.[VEHICLE_NEWENERGY_COUNT]) AS VEHICLE_NEWENERGY_COUNT之合计, ");
            sbSql.Append(" Sum(STA_GOV_BUY_BUS_2015.[VEHICLE_NEWENERGY_FUND]) AS VEHICLE_NEWENERGY_FUND之合计, Sum(STA_GOV_BUY_BUS_2015.[VEHICLE_OTHER_COUNT]) AS VEHICLE_OTHER_COUNT之合计, Sum(STA_GOV_BUY_BUS_2015.[VEHICLE_OTHER_FUND]) AS VEHICLE_OTHER_FUND之合计, Sum(STA_GOV_BUY_BUS_2015.[OTHER_COUNT]) AS OTHER_COUNT之合计, ");
            sbSql.Append(" Sum(STA_GOV_BUY_BUS_2015.[OTHER_FUND]) AS OTHER_FUND之合计, Sum(STA_GOV_BUY_BUS_2015.[OTHER_NEWENERGY_COUNT]) AS OTHER_NEWENERGY_COUNT之合计, ");
            sbSql.Append(" Sum(STA_GOV_BUY_BUS_2015.[OTHER_NEWENERGY_FUND]) AS OTHER_NEWENERGY_FUND之合计, Sum(STA_GOV_BUY_BUS_2015.[OTHER_OTHER_COUNT]) AS OTHER_OTHER_COUNT之合计, Sum(STA_GOV_BUY_BUS_2015.[OTHER_OTHER_FUND]) AS OTHER_OTHER_FUND之合计 ");
            sbSql.Append(" FROM STA_GOV_BUY_BUS_2015");
            // Only rows belonging to the listed child reports are grouped and summed.
            sbSql.Append(" WHERE (((STA_GOV_BUY_BUS_2015.PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY trim(STA_GOV_BUY_BUS_2015.[BRAND_ZH_NAME]), STA_GOV_BUY_BUS_2015.[STATISTIC_TYPE];");
            Sql.Add(sbSql.ToString());
            sbSql.Remove(0, sbSql.Length);

            //公务机具
            sbSql.Append(" INSERT INTO STA_GOV_BUY_COMPUTER_2015 ( [ID],[PUR_STATISTICS_CODE],[BRAND_ZH_NAME],[STATISTIC_TYPE],[COMPUTER_COUNT],[COMPUTER_FUND],[SERVER_COUNT],[SERVER_FUND],[PERSON_COUNT],[PERSON_FUND],[TOTAL_COUNT],[TOTAL_FUND],[MINI_PC_COUNT],[MINI_PC_FUND]) ");
            sbSql.Append(" SELECT DISTINCTROW '" + NewStatisticsCode + "'  AS PUR_STATISTICS_CODE,  trim(STA_GOV_BUY_COMPUTER_2015.[BRAND_ZH_NAME]),  ");
            sbSql.Append(" STA_GOV_BUY_COMPUTER_2015.[STATISTIC_TYPE], Sum(STA_GOV_BUY_COMPUTER_2015.[COMPUTER_COUNT]) AS COMPUTER_COUNT之合计,  ");
            sbSql.Append(" Sum(STA_GOV_BUY_COMPUTER_2015.[COMPUTER_FUND]) AS COMPUTER_FUND之合计, Sum(STA_GOV_BUY_COMPUTER_2015.[SERVER_COUNT]) AS SERVER_COUNT之合计, ");
            sbSql.Append(" Sum(STA_GOV_BUY_COMPUTER_2015.[SERVER_FUND]) AS SERVER_FUND之合计, Sum(STA_GOV_BUY_COMPUTER_2015.[PERSON_COUNT]) AS PERSON_COUNT之合计,  ");
            sbSql.Append(" Sum(STA_GOV_BUY_COMPUTER_2015.[PERSON_FUND]) AS PERSON_FUND之合计, Sum(STA_GOV_BUY_COMPUTER_2015.[TOTAL_COUNT]) AS TOTAL_COUNT之合计, ");
            sbSql.Append(" Sum(STA_GOV_BUY_COMPUTER_2015.[TOTAL_FUND]) AS TOTAL_FUND之合计, Sum(STA_GOV_BUY_COMPUTER_2015.[MINI_PC_COUNT]) AS MINI_PC_COUNT之合计,  ");
            sbSql.Append(" Sum(STA_GOV_BUY_COMPUTER_2015.[MINI_PC_FUND]) AS MINI_PC_FUND之合计 ");
            sbSql.Append(" FROM STA_GOV_BUY_COMPUTER_2015");
            sbSql.Append(" WHERE (((STA_GOV_BUY_COMPUTER_2015.PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY trim(STA_GOV_BUY_COMPUTER_2015.[BRAND_ZH_NAME]), STA_GOV_BUY_COMPUTER_2015.[STATISTIC_TYPE];");
            Sql.Add(sbSql.ToString());
            sbSql.Remove(0, sbSql.Length);

            //环保型节约产品
            sbSql.Append(" INSERT INTO STA_GOV_BUY_ENV_2015 ([ID],[PUR_STATISTICS_CODE],[PROJECT_NAME],[STATISTIC_TYPE],[SORT_INFO],[BUY_FUND],[ENV_BUY_FUND],[ENV_BUY_FUND_ROTIO],[BUY_COUNT],[ENV_BUY_COUNT],[ENV_BUY_COUNT_ROTIO] )");
            // The ratio columns are computed from the summed values instead of being summed
            // themselves, and iif returns 0 when the denominator is 0. For example, ENV_BUY_FUND
            // totalling 30 over BUY_FUND totalling 120 gives round(30/120*100,2) = 25.
            sbSql.Append(" SELECT DISTINCTROW '" + NewStatisticsCode + "'  AS PUR_STATISTICS_CODE, STA_GOV_BUY_ENV_2015.PROJECT_NAME, STA_GOV_BUY_ENV_2015.STATISTIC_TYPE, STA_GOV_BUY_ENV_2015.SORT_INFO, Sum(STA_GOV_BUY_ENV_2015.BUY_FUND) AS BUY_FUND之合计, Sum(STA_GOV_BUY_ENV_2015.ENV_BUY_FUND) AS ENV_BUY_FUND之合计, iif(Sum(STA_GOV_BUY_ENV_2015.BUY_FUND)=0,0,round(Sum(STA_GOV_BUY_ENV_2015.ENV_BUY_FUND)/Sum(STA_GOV_BUY_ENV_2015.BUY_FUND)*100,2)) AS ENV_BUY_FUND_ROTIO之合计, Sum(STA_GOV_BUY_ENV_2015.BUY_COUNT) AS BUY_COUNT之合计, Sum(STA_GOV_BUY_ENV_2015.ENV_BUY_COUNT) AS ENV_BUY_COUNT之合计, iif(Sum(STA_GOV_BUY_ENV_2015.BUY_COUNT)=0,0,round(Sum(STA_GOV_BUY_ENV_2015.ENV_BUY_COUNT)/Sum(STA_GOV_BUY_ENV_2015.BUY_COUNT)*100,2)) AS ENV_BUY_COUNT_ROTIO之合计");
            sbSql.Append(" FROM STA_GOV_BUY_ENV_2015");
            sbSql.Append(" WHERE (((STA_GOV_BUY_ENV_2015.PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY STA_GOV_BUY_ENV_2015.PROJECT_NAME, STA_GOV_BUY_ENV_2015.STATISTIC_TYPE, STA_GOV_BUY_ENV_2015.SORT_INFO;");
            Sql.Add(sbSql.ToString());
            sbSql.Remove(0, sbSql.Length);

            //预算及执行情况统计表
            sbSql.Append(" INSERT INTO STA_GOV_BUY_FUND_2015 ([ID],[PROJECT_NAME],[STATISTIC_TYPE],[SORT_INFO],[PUR_STATISTICS_CODE],[BUDGET_FINANCIAL_FUND],[BUDGET_OTHER_FUND],[BUY_FINANCIAL_FUND],[BUY_OTHER_FUND],[SPARE_FINANCIAL_FUND],[SPARE_OTHER_FUND],[ECONOMIZE_PERCENTAGE],[CENTRALIZED_PAYMENT] )");
            // Here the SELECT begins with the grouping columns and places the key fourth, and the
            // INSERT list follows the same order. ECONOMIZE_PERCENTAGE reuses the summed aliases:
            // budget 100+100 with spare 10+30 gives 40/200*100 = 20; it is 0 when the budget total
            // is 0.
            sbSql.Append(" SELECT DISTINCTROW STA_GOV_BUY_FUND_2015.[PROJECT_NAME], STA_GOV_BUY_FUND_2015.[STATISTIC_TYPE], STA_GOV_BUY_FUND_2015.[SORT_INFO],  '" + NewStatisticsCode + "'  AS PUR_STATISTICS_CODE, Sum(STA_GOV_BUY_FUND_2015.[BUDGET_FINANCIAL_FUND]) AS BUDGET_FINANCIAL_FUND之合计, Sum(STA_GOV_BUY_FUND_2015.[BUDGET_OTHER_FUND]) AS BUDGET_OTHER_FUND之合计, Sum(STA_GOV_BUY_FUND_2015.[BUY_FINANCIAL_FUND]) AS BUY_FINANCIAL_FUND之合计, Sum(STA_GOV_BUY_FUND_2015.[BUY_OTHER_FUND]) AS BUY_OTHER_FUND之合计, Sum(STA_GOV_BUY_FUND_2015.[SPARE_FINANCIAL_FUND]) AS SPARE_FINANCIAL_FUND之合计, Sum(STA_GOV_BUY_FUND_2015.[SPARE_OTHER_FUND]) AS SPARE_OTHER_FUND之合计, round(iif((BUDGET_FINANCIAL_FUND之合计+BUDGET_OTHER_FUND之合计)<>0,((SPARE_FINANCIAL_FUND之合计+SPARE_OTHER_FUND之合计)/(BUDGET_FINANCIAL_FUND之合计+BUDGET_OTHER_FUND之合计)*100),0),2) AS ECONOMIZE_PERCENTAGE之合计, Sum(STA_GOV_BUY_FUND_2015.[CENTRALIZED_PAYMENT]) AS CENTRALIZED_PAYMENT之合计");
            sbSql.Append(" FROM STA_GOV_BUY_FUND_2015");
            sbSql.Append(" WHERE ((STA_GOV_BUY_FUND_2015.PUR_STATISTICS_CODE In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY STA_GOV_BUY_FUND_2015.[PROJECT_NAME], STA_GOV_BUY_FUND_2015.[STATISTIC_TYPE], STA_GOV_BUY_FUND_2015.[SORT_INFO];");
            Sql.Add(sbSql.ToString());
            sbSql.Remove(0, sbSql.Length);

            //政府集中采购汇总表
            sbSql.Append(" INSERT INTO STA_GOV_BUY_STATISTICS_2015 ( [ID],[PUR_STATISTICS_CODE],[PROJECT_NAME],[PROJECT_TYPE],[STATISTIC_TYPE],[SORT_INFO],[GOODS_FUND],[ENGINEERING_FUND],[SERVE_FUND],[GOODS_COUNT],[ENGINEERING_COUNT],[SERVE_COUNT] )");
            sbSql.Append(" SELECT DISTINCTROW '" + NewStatisticsCode + "'  AS PUR_STATISTICS_CODE,STA_GOV_BUY_STATISTICS_2015.[PROJECT_NAME], STA_GOV_BUY_STATISTICS_2015.[PROJECT_TYPE], STA_GOV_BUY_STATISTICS_2015.[STATISTIC_TYPE], STA_GOV_BUY_STATISTICS_2015.[SORT_INFO], Sum(STA_GOV_BUY_STATISTICS_2015.[GOODS_FUND]) AS GOODS_FUND之合计, Sum(STA_GOV_BUY_STATISTICS_2015.[ENGINEERING_FUND]) AS ENGINEERING_FUND之合计, Sum(STA_GOV_BUY_STATISTICS_2015.[SERVE_FUND]) AS SERVE_FUND之合计, Sum(STA_GOV_BUY_STATISTICS_2015.[GOODS_COUNT]) AS GOODS_COUNT之合计, Sum(STA_GOV_BUY_STATISTICS_2015.[ENGINEERING_COUNT]) AS ENGINEERING_COUNT之合计, Sum(STA_GOV_BUY_STATISTICS_2015.[SERVE_COUNT]) AS SERVE_COUNT之合计");
            sbSql.Append(" FROM STA_GOV_BUY_STATISTICS_2015");
            sbSql.Append(" WHERE (((STA_GOV_BUY_STATISTICS_2015.PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY STA_GOV_BUY_STATISTICS_2015.[PROJECT_NAME], STA_GOV_BUY_STATISTICS_2015.[PROJECT_TYPE], STA_GOV_BUY_STATISTICS_2015.[STATISTIC_TYPE], STA_GOV_BUY_STATISTICS_2015.[SORT_INFO];");
            Sql.Add(sbSql.ToString());
            sbSql.Remove(0, sbSql.Length);

            //重要品目
            sbSql.Append(" INSERT INTO STA_GOV_IMPORTANT_ITEM_2015 ( [ID],[PUR_STATISTICS_CODE],[BIG_ITEM_NAME],[SMALL_ITEM_NAME],[PUR_ITEM_NAME],[MEASURE_UNIT],[STATISTIC_TYPE],[SORT_INFO],[BUY_COUNT],[BUY_MONEY],[CENTRALIZED_PUR],[DEP_CENTRALIZED_PUR],[DISPERSION_PUR],[PUB_TENDER],[INVITE_TENDER],[COMPETE_NEGO],[COMPETE_TALK],[SINGLE_SOURCE],[OTHER_PURCHASE],[INQUIRY_PRICE],[AGREE_ONLINE_BIND],[FIX_POIN_TPUR],[HOME],[IMPORT1] )");
            // Every descriptive column is grouped and every count or money column is summed; the
            // INSERT list lines up with this order after [ID].
            sbSql.Append(" SELECT DISTINCTROW '" + NewStatisticsCode + "'  AS PUR_STATISTICS_CODE, STA_GOV_IMPORTANT_ITEM_2015.[BIG_ITEM_NAME], STA_GOV_IMPORTANT_ITEM_2015.[SMALL_ITEM_NAME], STA_GOV_IMPORTANT_ITEM_2015.[PUR_ITEM_NAME], STA_GOV_IMPORTANT_ITEM_2015.[MEASURE_UNIT], STA_GOV_IMPORTANT_ITEM_2015.[STATISTIC_TYPE], STA_GOV_IMPORTANT_ITEM_2015.[SORT_INFO], Sum(STA_GOV_IMPORTANT_ITEM_2015.[BUY_COUNT]) AS BUY_COUNT之合计, Sum(STA_GOV_IMPORTANT_ITEM_2015.[BUY_MONEY]) AS BUY_MONEY之合计, Sum(STA_GOV_IMPORTANT_ITEM_2015.[CENTRALIZED_PUR]) AS CENTRALIZED_PUR之合计, Sum(STA_GOV_IMPORTANT_ITEM_2015.[DEP_CENTRALIZED_PUR]) AS DEP_CENTRALIZED_PUR之合计, Sum(STA_GOV_IMPORTANT_ITEM_2015.[DISPERSION_PUR]) AS DISPERSION_PUR之合计, Sum(STA_GOV_IMPORTANT_ITEM_2015.[PUB_TENDER]) AS PUB_TENDER之合计,  ");
            sbSql.Append(" Sum(STA_GOV_IMPORTANT_ITEM_2015.[INVITE_TENDER]) AS INVITE_TENDER之合计, Sum(STA_GOV_IMPORTANT_ITEM_2015.[COMPETE_NEGO]) AS COMPETE_NEGO之合计, Sum(STA_GOV_IMPORTANT_ITEM_2015.[COMPETE_TALK]) AS COMPETE_TALK之合计, Sum(STA_GOV_IMPORTANT_ITEM_2015.[SINGLE_SOURCE]) AS SINGLE_SOURCE之合计, Sum(STA_GOV_IMPORTANT_ITEM_2015.[OTHER_PURCHASE]) AS OTHER_PURCHASE之合计, Sum(STA_GOV_IMPORTANT_ITEM_2015.[INQUIRY_PRICE]) AS INQUIRY_PRICE之合计, Sum(STA_GOV_IMPORTANT_ITEM_2015.[AGREE_ONLINE_BIND]) AS AGREE_ONLINE_BIND之合计, Sum(STA_GOV_IMPORTANT_ITEM_2015.[FIX_POIN_TPUR]) AS FIX_POIN_TPUR之合计, Sum(STA_GOV_IMPORTANT_ITEM_2015.[HOME]) AS HOME之合计, Sum(STA_GOV_IMPORTANT_ITEM_2015.[IMPORT1]) AS IMPORT1之合计 ");
            sbSql.Append(" FROM STA_GOV_IMPORTANT_ITEM_2015");
            sbSql.Append(" WHERE (((PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY STA_GOV_IMPORTANT_ITEM_2015.[BIG_ITEM_NAME], STA_GOV_IMPORTANT_ITEM_2015.[SMALL_ITEM_NAME], STA_GOV_IMPORTANT_ITEM_2015.[PUR_ITEM_NAME], STA_GOV_IMPORTANT_ITEM_2015.[MEASURE_UNIT], STA_GOV_IMPORTANT_ITEM_2015.[STATISTIC_TYPE], STA_GOV_IMPORTANT_ITEM_2015.[SORT_INFO];");
            Sql.Add(sbSql.ToString());
            sbSql.Remove(0, sbSql.Length);


            //节能
            sbSql.Append(" INSERT INTO STA_GOV_BUY_ENERGY_2015 ([ID],[PUR_STATISTICS_CODE],[PROJECT_TYPE],[PROJECT_NAME],[BUY_FUND],[ENV_BUY_FUND],[ENV_BUY_FUND_ROTIO],[STATISTIC_TYPE],[SORT_INFO],[BUY_COUNT],[ENV_BUY_COUNT],[ENV_BUY_COUNT_ROTIO] )");
            // The ratios are recomputed from sums in the same way as the environmental table, with
            // a zero-denominator guard, so they are not added up across children.
            sbSql.Append(" SELECT DISTINCTROW '" + NewStatisticsCode + "'  AS PUR_STATISTICS_CODE,  STA_GOV_BUY_ENERGY_2015.[PROJECT_TYPE], STA_GOV_BUY_ENERGY_2015.[PROJECT_NAME], Sum(STA_GOV_BUY_ENERGY_2015.[BUY_FUND]) AS BUY_FUND之合计, Sum(STA_GOV_BUY_ENERGY_2015.[ENV_BUY_FUND]) AS ENV_BUY_FUND之合计, iif(Sum(STA_GOV_BUY_ENERGY_2015.BUY_FUND)=0,0,round(Sum(STA_GOV_BUY_ENERGY_2015.ENV_BUY_FUND)/Sum(STA_GOV_BUY_ENERGY_2015.BUY_FUND)*100,2)) AS ENV_BUY_FUND_ROTIO之合计, STA_GOV_BUY_ENERGY_2015.[STATISTIC_TYPE], STA_GOV_BUY_ENERGY_2015.[SORT_INFO], Sum(STA_GOV_BUY_ENERGY_2015.[BUY_COUNT]) AS BUY_COUNT之合计, Sum(STA_GOV_BUY_ENERGY_2015.[ENV_BUY_COUNT]) AS ENV_BUY_COUNT之合计, iif(Sum(STA_GOV_BUY_ENERGY_2015.BUY_COUNT)=0,0,round(Sum(STA_GOV_BUY_ENERGY_2015.ENV_BUY_COUNT)/Sum(STA_GOV_BUY_ENERGY_2015.BUY_COUNT)*100,2)) AS ENV_BUY_COUNT_ROTIO之合计");
            sbSql.Append(" FROM STA_GOV_BUY_ENERGY_2015");
            sbSql.Append(" WHERE (((STA_GOV_BUY_ENERGY_2015.PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY STA_GOV_BUY_ENERGY_2015.[PROJECT_TYPE], STA_GOV_BUY_ENERGY_2015.[PROJECT_NAME], STA_GOV_BUY_ENERGY_2015.[STATISTIC_TYPE], STA_GOV_BUY_ENERGY_2015.[SORT_INFO];");
            Sql.Add(sbSql.ToString());
            sbSql.Remove(0, sbSql.Length);


            //服务类
            sbSql.Append(" INSERT INTO STA_GOV_SERVICE_ITEM_2015 ([ID],[PUR_STATISTICS_CODE],[PUR_ITEM_NAME],[STATISTIC_TYPE],[SERV_PROJ_TYPE_NAME],[SERV_PROJ_TYPE_CODE],[PRE_MONEY],[CONTRACT_MONEY],[CENTRALIZED_PUR],[DEP_CENTRALIZED_PUR],[DISPERSION_PUR],[PUB_TENDER],[INVITE_TENDER],[COMPETE_NEGO],[COMPETE_TALK],[SINGLE_SOURCE],[OTHER_PURCHASE],[INQUIRY_PRICE],[AGREE_ONLINE_BIND],[FIX_POIN_TPUR] )");
            sbSql.Append(" SELECT DISTINCTROW '" + NewStatisticsCode + "'  AS PUR_STATISTICS_CODE,STA_GOV_SERVICE_ITEM_2015.[PUR_ITEM_NAME], STA_GOV_SERVICE_ITEM_2015.[STATISTIC_TYPE], STA_GOV_SERVICE_ITEM_2015.[SERV_PROJ_TYPE_NAME], STA_GOV_SERVICE_ITEM_2015.[SERV_PROJ_TYPE_CODE], Sum(STA_GOV_SERVICE_ITEM_2015.[PRE_MONEY]) AS PRE_MONEY之合计, Sum(STA_GOV_SERVICE_ITEM_2015.[CONTRACT_MONEY]) AS CONTRACT_MONEY之合计, Sum(STA_GOV_SERVICE_ITEM_2015.[CENTRALIZED_PUR]) AS CENTRALIZED_PUR之合计, Sum(STA_GOV_SERVICE_ITEM_2015.[DEP_CENTRALIZED_PUR]) AS DEP_CENTRALIZED_PUR之合计, Sum(STA_GOV_SERVICE_ITEM_2015.[DISPERSION_PUR]) AS DISPERSION_PUR之合计, Sum(STA_GOV_SERVICE_ITEM_2015.[PUB_TENDER]) AS PUB_TENDER之合计, Sum(STA_GOV_SERVICE_ITEM_2015.[INVITE_TENDER]) AS INVITE_TENDER之合计, Sum(STA_GOV_SERVICE_ITEM_2015.[COMPETE_NEGO]) AS COMPETE_NEGO之合计, Sum(STA_GOV_SERVICE_ITEM_2015.[COMPETE_TALK]) AS COMPETE_TALK之合计, Sum(STA_GOV_SERVICE_ITEM_2015.[SINGLE_SOURCE]) AS SINGLE_SOURCE之合计, Sum(STA_GOV_SERVICE_ITEM_2015.[OTHER_PURCHASE]) AS OTHER_PURCHASE之合计, Sum(STA_GOV_SERVICE_ITEM_2015.[INQUIRY_PRICE]) AS INQUIRY_PRICE之合计, Sum(STA_GOV_SERVICE_ITEM_2015.[AGREE_ONLINE_BIND]) AS AGREE_ONLINE_BIND之合计, Sum(STA_GOV_SERVICE_ITEM_2015.[FIX_POIN_TPUR]) AS FIX_POIN_TPUR之合计");
            sbSql.Append(" FROM STA_GOV_SERVICE_ITEM_2015");
            sbSql.Append(" WHERE (((STA_GOV_SERVICE_ITEM_2015.PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY STA_GOV_SERVICE_ITEM_2015.[PUR_ITEM_NAME], STA_GOV_SERVICE_ITEM_2015.[STATISTIC_TYPE], STA_GOV_SERVICE_ITEM_2015.[SERV_PROJ_TYPE_NAME], STA_GOV_SERVICE_ITEM_2015.[SERV_PROJ_TYPE_CODE];");
            Sql.Add(sbSql.ToString());
            sbSql.Remove(0, sbSql.Length);

            //服务类HJ
            sbSql.Append(" select PUR_STATISTICS_CODE,count(*) from STA_GOV_SERVICE_ITEM_HJ ");
            sbSql.Append(" WHERE (((STA_GOV_SERVICE_ITEM_HJ.PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY PUR_STATISTICS_CODE;");
            // This count query runs at once, not through the queued list. It returns one row per
            // child code that has HJ rows.
            DataSet ds = DataAccess.ExecuteDataset(sbSql.ToString());
            if (ds != null && ds.Tables.Count > 0)
            {
                // The split count equals the number of child codes only if no key contains a
                // comma; for example, "'a','b','c'" gives 3.
                string[] sCodes = sCodeList.Split(',');
                // HJ totals are queued only when every listed child has HJ rows. If only 2 of 3
                // children do, no insert is queued, yet the delete loop below still clears the old
                // HJ totals under the summary key.
                if (ds.Tables[0].Rows.Count == sCodes.Length)
                {
                    sbSql.Remove(0, sbSql.Length);
                    sbSql.Append(" INSERT INTO STA_GOV_SERVICE_ITEM_HJ ([ID],[PUR_STATISTICS_CODE],[PUR_ITEM_NAME],[STATISTIC_TYPE],[SERV_PROJ_TYPE_NAME],[SERV_PROJ_TYPE_CODE],[PRE_MONEY],[CONTRACT_MONEY],[CENTRALIZED_PUR],[DEP_CENTRALIZED_PUR],[DISPERSION_PUR],[PUB_TENDER],[INVITE_TENDER],[COMPETE_NEGO],[COMPETE_TALK],[SINGLE_SOURCE],[OTHER_PURCHASE],[INQUIRY_PRICE],[AGREE_ONLINE_BIND],[FIX_POIN_TPUR] )");
                    sbSql.Append(" SELECT DISTINCTROW '" + NewStatisticsCode + "'  AS PUR_STATISTICS_CODE,STA_GOV_SERVICE_ITEM_HJ.[PUR_ITEM_NAME], STA_GOV_SERVICE_ITEM_HJ.[STATISTIC_TYPE], STA_GOV_SERVICE_ITEM_HJ.[SERV_PROJ_TYPE_NAME], STA_GOV_SERVICE_ITEM_HJ.[SERV_PROJ_TYPE_CODE], Sum(STA_GOV_SERVICE_ITEM_HJ.[PRE_MONEY]) AS PRE_MONEY之合计, Sum(STA_GOV_SERVICE_ITEM_HJ.[CONTRACT_MONEY]) AS CONTRACT_MONEY之合计, Sum(STA_GOV_SERVICE_ITEM_HJ.[CENTRALIZED_PUR]) AS CENTRALIZED_PUR之合计, Sum(STA_GOV_SERVICE_ITEM_HJ.[DEP_CENTRALIZED_PUR]) AS DEP_CENTRALIZED_PUR之合计, Sum(STA_GOV_SERVICE_ITEM_HJ.[DISPERSION_PUR]) AS DISPERSION_PUR之合计, Sum(STA_GOV_SERVICE_ITEM_HJ.[PUB_TENDER]) AS PUB_TENDER之合计, Sum(STA_GOV_SERVICE_ITEM_HJ.[INVITE_TENDER]) AS INVITE_TENDER之合计, Sum(STA_GOV_SERVICE_ITEM_HJ.[COMPETE_NEGO]) AS COMPETE_NEGO之合计, Sum(STA_GOV_SERVICE_ITEM_HJ.[COMPETE_TALK]) AS COMPETE_TALK之合计, Sum(STA_GOV_SERVICE_ITEM_HJ.[SINGLE_SOURCE]) AS SINGLE_SOURCE之合计, Sum(STA_GOV_SERVICE_ITEM_HJ.[OTHER_PURCHASE]) AS OTHER_PURCHASE之合计, Sum(STA_GOV_SERVICE_ITEM_HJ.[INQUIRY_PRICE]) AS INQUIRY_PRICE之合计, Sum(STA_GOV_SERVICE_ITEM_HJ.[AGREE_ONLINE_BIND]) AS AGREE_ONLINE_BIND之合计, Sum(STA_GOV_SERVICE_ITEM_HJ.[FIX_POIN_TPUR]) AS FIX_POIN_TPUR之合计");
                    sbSql.Append(" FROM STA_GOV_SERVICE_ITEM_HJ");
                    sbSql.Append(" WHERE (((STA_GOV_SERVICE_ITEM_HJ.PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
                    sbSql.Append(" GROUP BY STA_GOV_SERVICE_ITEM_HJ.[PUR_ITEM_NAME], STA_GOV_SERVICE_ITEM_HJ.[STATISTIC_TYPE], STA_GOV_SERVICE_ITEM_HJ.[SERV_PROJ_TYPE_NAME], STA_GOV_SERVICE_ITEM_HJ.[SERV_PROJ_TYPE_CODE];");
                    Sql.Add(sbSql.ToString());
                }
            }

            // Clears the buffer whether or not the HJ insert was queued, so the next statement
            // starts empty.
            sbSql.Remove(0, sbSql.Length);
            //主要政府采购项目情况
            sbSql.Append(" INSERT INTO STA_GOV_BUY_CGPMZX_2016 ([ID],[PUR_STATISTICS_CODE],[PUR_ITEM_NAME],[PUR_ITEM_CODE],[VERSION],[MEASURE_UNIT],[PL_PURCHASE_COUNT],[FPL_PURCHASE_COUNT],[PL_PURCHASE_SUM],[FPL_PURCHASE_COUNT_SUM],[GKZB_TYPE],[YQZB_TYPE],[JZXTP_TYPE],[JZXCS_TYPE],[DYLYCG_TYPE],[XJ_TYPE],[PUR_ITEM_VERSION],[EXEC_STATE],[STATISTIC_TYPE] )");

            // Grouped on the item's name, code, version, unit and state columns, with only the
            // quantity and money columns summed.
            sbSql.Append(" SELECT DISTINCTROW '" + NewStatisticsCode + "'"
                + "  AS PUR_STATISTICS_CODE,STA_GOV_BUY_CGPMZX_2016.[PUR_ITEM_NAME], STA_GOV_BUY_CGPMZX_2016.[PUR_ITEM_CODE],STA_GOV_BUY_CGPMZX_2016.[VERSION],STA_GOV_BUY_CGPMZX_2016.[MEASURE_UNIT], Sum([PL_PURCHASE_COUNT]),Sum([FPL_PURCHASE_COUNT]),Sum([PL_PURCHASE_SUM]),Sum([FPL_PURCHASE_COUNT_SUM]),Sum([GKZB_TYPE]),Sum([YQZB_TYPE]),Sum([JZXTP_TYPE]),Sum([JZXCS_TYPE]),Sum([DYLYCG_TYPE]),Sum([XJ_TYPE]),[PUR_ITEM_VERSION],[EXEC_STATE],[STATISTIC_TYPE] ");

            sbSql.Append(" FROM STA_GOV_BUY_CGPMZX_2016");
            sbSql.Append(" WHERE (((STA_GOV_BUY_CGPMZX_2016.PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY STA_GOV_BUY_CGPMZX_2016.[PUR_ITEM_NAME],STA_GOV_BUY_CGPMZX_2016.[PUR_ITEM_CODE],STA_GOV_BUY_CGPMZX_2016.[PUR_ITEM_CODE],STA_GOV_BUY_CGPMZX_2016.[VERSION],STA_GOV_BUY_CGPMZX_2016.[MEASURE_UNIT],STA_GOV_BUY_CGPMZX_2016.[PUR_ITEM_VERSION],STA_GOV_BUY_CGPMZX_2016.[EXEC_STATE],STA_GOV_BUY_CGPMZX_2016.[STATISTIC_TYPE] ;");
            Sql.Add(sbSql.ToString());

            sbSql.Remove(0, sbSql.Length);
            //政府采购品目实施情况统计表

            sbSql.Append(" INSERT INTO  STA_GOV_BUY_CGSSTJ_2016 ([ID],[PUR_STATISTICS_CODE],[HJ_CENTRALIZED_PUR],[HJ_DEP_CENTRALIZED_PUR],[HW_CENTRALIZED_PUR],[HW_DEP_CENTRALIZED_PUR],[GC_CENTRALIZED_PUR],[GC_DEP_CENTRALIZED_PUR],[FW_CENTRALIZED_PUR],[FW_DEP_CENTRALIZED_PUR],[SORT_INFO],[PROJECT_NAME],[STATISTIC_TYPE],[PROJECT_TYPE] )");

            sbSql.Append(" SELECT DISTINCTROW '" + NewStatisticsCode + "'"
                + "  AS PUR_STATISTICS_CODE,Sum([HJ_CENTRALIZED_PUR]), Sum([HJ_DEP_CENTRALIZED_PUR]), Sum([HW_CENTRALIZED_PUR]), Sum([HW_DEP_CENTRALIZED_PUR]), Sum([GC_CENTRALIZED_PUR]), Sum([GC_DEP_CENTRALIZED_PUR]), Sum([FW_CENTRALIZED_PUR]), Sum([FW_DEP_CENTRALIZED_PUR]), STA_GOV_BUY_CGSSTJ_2016.SORT_INFO, STA_GOV_BUY_CGSSTJ_2016.PROJECT_NAME, STA_GOV_BUY_CGSSTJ_2016.STATISTIC_TYPE, STA_GOV_BUY_CGSSTJ_2016.PROJECT_TYPE ");
            
            sbSql.Append(" FROM STA_GOV_BUY_CGSSTJ_2016");
            sbSql.Append(" WHERE (((STA_GOV_BUY_CGSSTJ_2016.PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY   STA_GOV_BUY_CGSSTJ_2016.PROJECT_NAME, STA_GOV_BUY_CGSSTJ_2016.STATISTIC_TYPE, STA_GOV_BUY_CGSSTJ_2016.PROJECT_TYPE,STA_GOV_BUY_CGSSTJ_2016.SORT_INFO;");
            Sql.Add(sbSql.ToString());

            sbSql.Remove(0, sbSql.Length);
            //预算执行及节约率情况表

            sbSql.Append(" INSERT INTO STA_GOV_BUY_FUND_2016 ([ID],[PROJECT_NAME],[STATISTIC_TYPE],[SORT_INFO],[PUR_STATISTICS_CODE],[BUDGET_FUND_ALL],[BUDGET_COMMON_BUDGET],[BUDGET_OVERNMENT_FUND],[PURCHASE_OTHER_FUND],[PURCHASE_FISCALL_FUND_NOT],[SPARE_OTHER_FUND_ALL],[ECONOMIZE_PERCENTAGE],[CENTRALIZED_PAYMENT],[PRACTICAL_FUND_ALL],[PRACTICAL_COMMON_BUDGET],[PRACTICAL_OVERNMENT_FUND],[PRACTICAL_OTHER_FUND],[PRACTICAL_FISCAL_FUND_NOT],[PURCHASE_PLAN_FUND_ALL],[PRACTICAL_ACHAT_FUND_ALL] ) ");
            // The saving rate is (plan − actual) / plan × 100, and 0 when the plan sum is 0. For
            // example, a plan of 200 and an actual of 150 give 25.00.
            sbSql.Append(" SELECT DISTINCTROW [PROJECT_NAME],[STATISTIC_TYPE],[SORT_INFO],'" + NewStatisticsCode + "'"
                + "  AS PUR_STATISTICS_CODE,Sum([BUDGET_FUND_ALL]),Sum([BUDGET_COMMON_BUDGET]),Sum([BUDGET_OVERNMENT_FUND]),Sum([PURCHASE_OTHER_FUND]),Sum([PURCHASE_FISCALL_FUND_NOT]),Sum([SPARE_OTHER_FUND_ALL]), round(iif(Sum([PURCHASE_PLAN_FUND_ALL])<>0,((Sum([PURCHASE_PLAN_FUND_ALL])-Sum([PRACTICAL_ACHAT_FUND_ALL]))/Sum([PURCHASE_PLAN_FUND_ALL])*100),0),2) AS ECONOMIZE_PERCENTAGE之合计,Sum([CENTRALIZED_PAYMENT]),Sum([PRACTICAL_FUND_ALL]),Sum([PRACTICAL_COMMON_BUDGET]),Sum([PRACTICAL_OVERNMENT_FUND]),Sum([PRACTICAL_OTHER_FUND]),Sum([PRACTICAL_FISCAL_FUND_NOT]),Sum([PURCHASE_PLAN_FUND_ALL]),Sum([PRACTICAL_ACHAT_FUND_ALL])  ");
            
            sbSql.Append(" FROM STA_GOV_BUY_FUND_2016");
            sbSql.Append(" WHERE (((STA_GOV_BUY_FUND_2016.PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY STA_GOV_BUY_FUND_2016.[PROJECT_NAME], STA_GOV_BUY_FUND_2016.[STATISTIC_TYPE], STA_GOV_BUY_FUND_2016.[SORT_INFO];");
            Sql.Add(sbSql.ToString());

            sbSql.Remove(0, sbSql.Length);

            //协议供货和定点采购情况统计表
            sbSql.Append(" INSERT INTO STA_GOV_BUY_XYDDZX_2016 ([ID],[PUR_STATISTICS_CODE],[PUR_ITEM_NAME],[PUR_ITEM_CODE],[VERSION],[MEASURE_UNIT],[SJCG_PURCHASE_COUNT],[SJCG_PURCHASE_SUM],[XYGH_TOTAL],[XYGH_NLINEBIDDING],[DDCG_SUM],[PUR_ITEM_VERSION],[EXEC_STATE],[STATISTIC_TYPE]) ");
            sbSql.Append(" SELECT DISTINCTROW '" + NewStatisticsCode + "'"
                + "  AS PUR_STATISTICS_CODE,[PUR_ITEM_NAME],[PUR_ITEM_CODE],[VERSION],[MEASURE_UNIT],Sum([SJCG_PURCHASE_COUNT]),Sum([SJCG_PURCHASE_SUM]),Sum([XYGH_TOTAL]),Sum([XYGH_NLINEBIDDING]),Sum([DDCG_SUM]),[PUR_ITEM_VERSION],[EXEC_STATE],[STATISTIC_TYPE] ");
            sbSql.Append(" FROM STA_GOV_BUY_XYDDZX_2016");
            sbSql.Append(" WHERE (((STA_GOV_BUY_XYDDZX_2016.PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append("GROUP BY [PUR_ITEM_NAME],[PUR_ITEM_CODE],[VERSION],[MEASURE_UNIT],[PUR_ITEM_VERSION],[EXEC_STATE],[STATISTIC_TYPE];");
            Sql.Add(sbSql.ToString());

            //先删除历史数据
            foreach (string item in lstTableName)
            {
                // Removing earlier rows under the summary key first means a rerun replaces totals
                // instead of duplicating them. The affected count is ignored, and the delete runs
                // on the caller's connection and transaction.
                string delSql = string.Format("DELETE * FROM {0} WHERE PUR_STATISTICS_CODE = '{1}' ", item, NewStatisticsCode);
                int delCode = DataAccess.ExecuteNonQuery(delSql);

            }
            //添加汇总数据
            foreach (string InsertSql in Sql)
            {
                // Inserts run in the order they were queued. Each one selects only rows whose code
                // is in sCodeList, so the rows just written under NewStatisticsCode are not read
                // back unless that code is itself in the list. The grouped rows are read first and
                // written one by one, each with its own new ID.
                int selectAt = InsertSql.IndexOf(" SELECT DISTINCTROW ");
                // Runs only the SELECT part, so the grouped rows come back to the client and are
                // then written one at a time.
                DataTable rows = DataAccess.ExecuteDataset(InsertSql.Substring(selectAt)).Tables[0];
                foreach (DataRow row in rows.Rows)
                {
                    QueryParameterCollection values = new QueryParameterCollection();
                    // Builds "@p0,@p1,…,@pN", one name per INSERT column. For
                    // STA_GOV_BUY_FUND_2015 the SELECT has 12 columns, giving @p0 to @p12 for its
                    // 13 listed columns.
                    StringBuilder names = new StringBuilder("@p0");
                    // @p0 fills [ID] with a new 32-character GUID; the grouped values follow in
                    // SELECT order.
                    values.Add("@p0", Guid.NewGuid().ToString("N"));
                    for (int i = 0; i < rows.Columns.Count; i++)
                    {
                        names.Append(",@p" + (i + 1));
                        values.Add("@p" + (i + 1), row[i]);
                    }
                    // The text before the SELECT is "INSERT INTO table (columns)", and a VALUES
                    // list is appended to it. Each row is bound by parameter position.
                    DataAccess.ExecuteNonQuery(InsertSql.Substring(0, selectAt) + " VALUES (" + names.ToString() + ")", values);
                }
            }

            // Always true when the method returns normally; failures arrive as exceptions from
            // DataAccess.
            return result;
        }

        /// <summary>
        /// 提取汇总数据（所有）
        /// </summary>
        /// <returns></returns>
        public bool SummaryReportAll(StaStatisticsCodeModel pModel, PurchaseUnitModel ReportUnit)
        {
            // Same required fields as SummaryReport; on a missing field it logs and returns false.
            if (pModel.Type.IsNullOrDBNull() || pModel.ExecutesitYear.IsNullOrDBNull() || pModel.ExecutesitPeriod.IsNullOrDBNull() || ReportUnit.IsNullOrDBNull() )
            {
                Log.Error(string.Format("{0}->SummaryReport:{1}\n", "StaStatisticsCodeDal", "缺少必要查询条件...."));
                return false;
            }

            // No SingleTransaction is started here, so the header insert and state changes below
            // are committed independently of the later AddAutoReportByModel transaction.
            bool result = true;
            try
            {
                // pModel becomes the summary-header filter: the reporting org, OrgTotal, no unit
                // filter and no state filter.
                pModel.OrgCode = ReportUnit.OrgCode;
                pModel.DataLevel = ((int)ZENROVIA.Comm.SysEnum.DataLevel.OrgTotal).GetHashCode().ToString();
                pModel.ReportUnitId = "";

                pModel.State = null;//去掉状态查询条件

                #region 保证汇总机构的单位报表存在并且状态为保存
                StaStatisticsCodeModel sModelSum = new StaStatisticsCodeModel();
                sModelSum.CreateDatatime = pModel.CreateDatatime;
                sModelSum.CreateUser = pModel.CreateUser;
                sModelSum.ExecType = pModel.ExecType;
                sModelSum.DataLevel = pModel.DataLevel;
                sModelSum.OperatorCode = pModel.OperatorCode;
                sModelSum.ExecutesitPeriod = pModel.ExecutesitPeriod;
                sModelSum.ExecutesitYear = pModel.ExecutesitYear;
                sModelSum.OrgCode = pModel.OrgCode;
                sModelSum.PurStatisticsCode = pModel.PurStatisticsCode;
                sModelSum.PurStatisticsName = pModel.PurStatisticsName;
                sModelSum.ReceiveDate = pModel.ReceiveDate;
                sModelSum.Remark = pModel.Remark;
                sModelSum.ReportDate = pModel.ReportDate;
                sModelSum.ReportUnitId = pModel.ReportUnitId;
                sModelSum.RoleCode = pModel.RoleCode;
                sModelSum.State = pModel.State;
                sModelSum.Type = pModel.Type;

                // Finds the summary header; if none is found, the copy above is inserted with a
                // new key.
                DataTable dt = SelectInfoByModel(pModel);

                if (dt.Rows.Count <= 0)//如果没有记录就添加
                {
                    sModelSum.PurStatisticsCode = Guid.NewGuid().ToString("N");
                    sModelSum.CreateDatatime = DateTime.Now;
                    sModelSum.State = (int)ZENROVIA.Comm.SysEnum.ReportState.保存;
                    sModelSum.DataLevel = ((int)ZENROVIA.Comm.SysEnum.DataLevel.OrgTotal).GetHashCode().ToString();
                    if (result)
                        result = Insert(sModelSum);
                }
                else//如果有记录改状态，但是如果记录是驳回或者是保存的就直接修改状态，如果是上报审核汇总公布就加入新的记录
                {
                    sModelSum = DataRowToModel(dt.Rows[0]);
                    if (sModelSum.State != (int)ZENROVIA.Comm.SysEnum.ReportState.保存)
                    {
                        sModelSum.State = (int)ZENROVIA.Comm.SysEnum.ReportState.保存;
                        if (result)
                            result = Update(sModelSum);
                    }
                }
                #endregion

                // This key is later placed on pModel so that AddAutoReportByModel finds this same
                // header.
                string statisticsCode = sModelSum.PurStatisticsCode;

                #region 将所下级单位报表审批通过，更改状态为收单
                pModel.OrgCode = "";
                pModel.ReportUnitId = ReportUnit.PurUnitId;
                pModel.State = (int)ZENROVIA.Comm.SysEnum.ReportState.上报;
                pModel.DataLevel = "";
                // Checks for children in 上报 under the reporting unit; ChangeStateByModel then
                // moves each one to 收单.
                dt = SelectInfoByModel(pModel);
                if (dt.Rows.Count > 0)
                {
                    if (result)
                        result = ChangeStateByModel(pModel, ZENROVIA.Comm.SysEnum.ReportState.上报, ZENROVIA.Comm.SysEnum.ReportState.收单);
                }
                #endregion

                #region 批量生成汇总报表及子表
                // State is set to 收单 and cleared again a few lines later, so AddAutoReportByModel
                // searches without a state filter.
                pModel.State = (int)ZENROVIA.Comm.SysEnum.ReportState.收单;
                // The literal "2" replaces the OrgTotal data level for the header lookup inside
                // AddAutoReportByModel.
                pModel.DataLevel = "2";
                // Putting the summary key on the model makes SelectInfoByModel, inside
                // AddAutoReportByModel, match that header.
                pModel.PurStatisticsCode = statisticsCode;
                pModel.ReportUnitId = null;
                pModel.State = null;//去掉状态查询条件

                // AddAutoReportByModel opens and closes the connection and runs its own
                // transaction. isAll true is passed through to the detail DALs.
                if (result)
                    result = this.AddAutoReportByModel(pModel, ReportUnit, true, true);
                #endregion
            }
            catch
            {
                // Rethrows as is; nothing written before this point is rolled back here.
                throw;
            }
            finally
            {
                //如果连接断开则关闭
                if (!DataAccess.IsClosed)
                {
                    // Closes the connection if the nested call left it open.
                    DataAccess.Close();
                }
            }
            return result;
        }

        private bool Summary(string sCodeList, string NewStatisticsCode)
        {
            // result is never set to false below, so the method returns true unless a statement
            // throws.
            bool result = true;
            NewStatisticsCode = (NewStatisticsCode ?? string.Empty).Replace("'", "''");

            // The tables cleared under the summary key. STA_GOV_BUY_ENERGY is listed here but
            // refilled separately after the queued inserts.
            List<string> lstTableName = new List<string>();
            lstTableName.Add("STA_GOV_BUY_BUS");
            lstTableName.Add("STA_GOV_BUY_COMPUTER");
            lstTableName.Add("STA_GOV_BUY_ENERGY");
            lstTableName.Add("STA_GOV_BUY_ENV");
            lstTableName.Add("STA_GOV_BUY_FUND");
            lstTableName.Add("STA_GOV_BUY_OTHER");
            lstTableName.Add("STA_GOV_BUY_STATISTICS");
            lstTableName.Add("STA_GOV_IMPORTANT_ITEM");

            List<string> Sql = new List<string>();
            //公务用车台账
            StringBuilder sbSql = new StringBuilder();
            // These older tables have no ID column in the INSERT lists, so the statements run
            // directly as INSERT ... SELECT.
            sbSql.Append(" INSERT INTO STA_GOV_BUY_BUS ( PUR_STATISTICS_CODE, BRAND_ZH_NAME, STATISTIC_TYPE, CAR_2_COUNT, CAR_2_FUND, CAR_23_COUNT, CAR_23_FUND, CAR_3_COUNT, ");
            sbSql.Append(" CAR_3_FUND, CAR_TOTAL_COUNT, CAR_TOTAL_FUND, SUV_COUNT, SUV_FUND, VEHICLE_COUNT, VEHICLE_FUND, BUSINESS_COUNT, BUSINESS_FUND, OTHER_COUNT, OTHER_FUND, TOTAL_COUNT, ");
            sbSql.Append(" TOTAL_FUND )");
            sbSql.Append(" SELECT DISTINCTROW  '" + NewStatisticsCode + "'  AS PUR_STATISTICS_CODE,  STA_GOV_BUY_BUS.BRAND_ZH_NAME, STA_GOV_BUY_BUS.STATISTIC_TYPE, ");
            sbSql.Append(" Sum(STA_GOV_BUY_BUS.CAR_2_COUNT) AS CAR_2_COUNT之合计, Sum(STA_GOV_BUY_BUS.CAR_2_FUND) AS CAR_2_FUND之合计, Sum(STA_GOV_BUY_BUS.CAR_23_COUNT) AS CAR_23_COUNT之合计, ");
            sbSql.Append(" Sum(STA_GOV_BUY_BUS.CAR_23_FUND) AS CAR_23_FUND之合计, Sum(STA_GOV_BUY_BUS.CAR_3_COUNT) AS CAR_3_COUNT之合计, Sum(STA_GOV_BUY_BUS.CAR_3_FUND) AS CAR_3_FUND之合计, ");
            sbSql.Append(" Sum(STA_GOV_BUY_BUS.CAR_TOTAL_COUNT) AS CAR_TOTAL_COUNT之合计, Sum(STA_GOV_BUY_BUS.CAR_TOTAL_FUND) AS CAR_TOTAL_FUND之合计, Sum(STA_GOV_BUY_BUS.SUV_COUNT) AS ");
            sbSql.Append(" SUV_COUNT之合计, Sum(STA_GOV_BUY_BUS.SUV_FUND) AS SUV_FUND之合计, Sum(STA_GOV_BUY_BUS.VEHICLE_COUNT) AS VEHICLE_COUNT之合计, Sum(STA_GOV_BUY_BUS.VEHICLE_FUND) AS ");
            sbSql.Append(" VEHICLE_FUND之合计, Sum(STA_GOV_BUY_BUS.BUSINESS_COUNT) AS BUSINESS_COUNT之合计, Sum(STA_GOV_BUY_BUS.BUSINESS_FUND) AS BUSINESS_FUND之合计, ");
            sbSql.Append(" Sum(STA_GOV_BUY_BUS.OTHER_COUNT) AS OTHER_COUNT之合计, Sum(STA_GOV_BUY_BUS.OTHER_FUND) AS OTHER_FUND之合计, Sum(STA_GOV_BUY_BUS.TOTAL_COUNT) AS TOTAL_COUNT之合计,");
            sbSql.Append(" Sum(STA_GOV_BUY_BUS.TOTAL_FUND) AS TOTAL_FUND之合计");
            sbSql.Append(" FROM STA_GOV_BUY_BUS");
            sbSql.Append(" WHERE (((STA_GOV_BUY_BUS.PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY STA_GOV_BUY_BUS.BRAND_ZH_NAME, STA_GOV_BUY_BUS.STATISTIC_TYPE;");
            Sql.Add(sbSql.ToString());
            sbSql.Remove(0, sbSql.Length);


            //公务机具台账
            sbSql.Append(" INSERT INTO STA_GOV_BUY_COMPUTER ( PUR_STATISTICS_CODE, BRAND_ZH_NAME, STATISTIC_TYPE, COMPUTER_COUNT, COMPUTER_FUND, SERVER_COUNT, SERVER_FUND, ");
            sbSql.Append(" PERSON_COUNT, PERSON_FUND, MINI_COUNT, MINI_FUND, TOTAL_COUNT, TOTAL_FUND )");
            // Unlike the bus table above, computer brand names are trimmed before grouping.
            sbSql.Append(" SELECT DISTINCTROW '" + NewStatisticsCode + "' AS PUR_STATISTICS_CODE, trim(STA_GOV_BUY_COMPUTER.BRAND_ZH_NAME), STA_GOV_BUY_COMPUTER.STATISTIC_TYPE, ");
            sbSql.Append(" Sum(STA_GOV_BUY_COMPUTER.COMPUTER_COUNT) AS COMPUTER_COUNT之合计, Sum(STA_GOV_BUY_COMPUTER.COMPUTER_FUND) AS COMPUTER_FUND之合计, ");
            sbSql.Append(" Sum(STA_GOV_BUY_COMPUTER.SERVER_COUNT) AS SERVER_COUNT之合计, Sum(STA_GOV_BUY_COMPUTER.SERVER_FUND) AS SERVER_FUND之合计, Sum(STA_GOV_BUY_COMPUTER.PERSON_COUNT) AS ");
            sbSql.Append(" PERSON_COUNT之合计, Sum(STA_GOV_BUY_COMPUTER.PERSON_FUND) AS PERSON_FUND之合计, Sum(STA_GOV_BUY_COMPUTER.MINI_COUNT) AS MINI_COUNT之合计, ");
            sbSql.Append(" Sum(STA_GOV_BUY_COMPUTER.MINI_FUND) AS MINI_FUND之合计, Sum(STA_GOV_BUY_COMPUTER.TOTAL_COUNT) AS TOTAL_COUNT之合计, Sum(STA_GOV_BUY_COMPUTER.TOTAL_FUND) AS TOTAL_FUND之合计");
            sbSql.Append(" FROM STA_GOV_BUY_COMPUTER");
            sbSql.Append(" WHERE (((STA_GOV_BUY_COMPUTER.PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY trim(STA_GOV_BUY_COMPUTER.BRAND_ZH_NAME), STA_GOV_BUY_COMPUTER.STATISTIC_TYPE;");
            Sql.Add(sbSql.ToString());
            sbSql.Remove(0, sbSql.Length);

            //环保型节约产品台账
            sbSql.Append(" INSERT INTO STA_GOV_BUY_ENV ( PUR_STATISTICS_CODE, LINE_NUMBER, PROJECT_NAME, PRO_PROPERTY, STATISTIC_TYPE, BUY_COUNT, BUY_FUND, ENV_BUY_COUNT, ENV_BUY_FUND, ENV_BUY_ROTIO )");
            // The ratio is recomputed from sums with a zero guard. For example, 45 of 90 gives 50.
            sbSql.Append(" SELECT DISTINCTROW '" + NewStatisticsCode + "' AS PUR_STATISTICS_CODE, LINE_NUMBER, STA_GOV_BUY_ENV.PROJECT_NAME, STA_GOV_BUY_ENV.PRO_PROPERTY, STA_GOV_BUY_ENV.STATISTIC_TYPE, Sum(STA_GOV_BUY_ENV.BUY_COUNT) AS BUY_COUNT之合计, Sum(STA_GOV_BUY_ENV.BUY_FUND) AS BUY_FUND之合计, Sum(STA_GOV_BUY_ENV.ENV_BUY_COUNT) AS ENV_BUY_COUNT之合计, Sum(STA_GOV_BUY_ENV.ENV_BUY_FUND) AS ENV_BUY_FUND之合计,iif(Sum(STA_GOV_BUY_ENV.BUY_FUND)=0,0,round(Sum(STA_GOV_BUY_ENV.ENV_BUY_FUND)/Sum(STA_GOV_BUY_ENV.BUY_FUND)*100,2)) AS ENV_BUY_ROTIO之合计");
            sbSql.Append(" FROM STA_GOV_BUY_ENV");
            sbSql.Append(" WHERE (((STA_GOV_BUY_ENV.PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY STA_GOV_BUY_ENV.PROJECT_NAME, STA_GOV_BUY_ENV.PRO_PROPERTY, STA_GOV_BUY_ENV.STATISTIC_TYPE, LINE_NUMBER;");
            Sql.Add(sbSql.ToString());
            sbSql.Remove(0, sbSql.Length);

            //预算及执行情况统计表台账
            sbSql.Append(" INSERT INTO STA_GOV_BUY_FUND ( PUR_STATISTICS_CODE, LINE_NUMBER, PROJECT_NAME, STATISTIC_TYPE, BUDGET_TOTAL_FUND, BUDGET_FINANCIAL_FUND, BUDGET_OTHER_FUND, BUY_TOTAL_FUND, BUY_FINANCIAL_FUND, BUY_OTHER_FUND, SPARE_TOTAL_FUND, SPARE_FINANCIAL_FUND, SPARE_OTHER_FUND, ECONOMIZE_PERCENTAGE, CENTRALIZED_PAYMENT )");
            // The saving rate uses the summed totals: spare 30 over budget 150 gives 20; it is 0
            // when the budget total is 0.
            sbSql.Append(" SELECT DISTINCTROW '" + NewStatisticsCode + "' AS PUR_STATISTICS_CODE, LINE_NUMBER, STA_GOV_BUY_FUND.PROJECT_NAME, STA_GOV_BUY_FUND.STATISTIC_TYPE, Sum(STA_GOV_BUY_FUND.BUDGET_TOTAL_FUND) AS BUDGET_TOTAL_FUND之合计, Sum(STA_GOV_BUY_FUND.BUDGET_FINANCIAL_FUND) AS BUDGET_FINANCIAL_FUND之合计, Sum(STA_GOV_BUY_FUND.BUDGET_OTHER_FUND) AS BUDGET_OTHER_FUND之合计, Sum(STA_GOV_BUY_FUND.BUY_TOTAL_FUND) AS BUY_TOTAL_FUND之合计, Sum(STA_GOV_BUY_FUND.BUY_FINANCIAL_FUND) AS BUY_FINANCIAL_FUND之合计, Sum(STA_GOV_BUY_FUND.BUY_OTHER_FUND) AS BUY_OTHER_FUND之合计, Sum(STA_GOV_BUY_FUND.SPARE_TOTAL_FUND) AS SPARE_TOTAL_FUND之合计, Sum(STA_GOV_BUY_FUND.SPARE_FINANCIAL_FUND) AS SPARE_FINANCIAL_FUND之合计, Sum(STA_GOV_BUY_FUND.SPARE_OTHER_FUND) AS SPARE_OTHER_FUND之合计, round(iif(BUDGET_TOTAL_FUND之合计<>0,(SPARE_TOTAL_FUND之合计/BUDGET_TOTAL_FUND之合计*100),0),2) AS ECONOMIZE_PERCENTAGE之合计, Sum(STA_GOV_BUY_FUND.CENTRALIZED_PAYMENT) AS CENTRALIZED_PAYMENT之合计");
            sbSql.Append(" FROM STA_GOV_BUY_FUND");
            sbSql.Append(" WHERE (((STA_GOV_BUY_FUND.PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY STA_GOV_BUY_FUND.PROJECT_NAME, STA_GOV_BUY_FUND.STATISTIC_TYPE, LINE_NUMBER;");
            Sql.Add(sbSql.ToString());
            sbSql.Remove(0, sbSql.Length);

            //政府集中采购统计表
            sbSql.Append(" INSERT INTO STA_GOV_BUY_OTHER ( PUR_STATISTICS_CODE, LINE_NUMBER, PROJECT_NAME, STATISTIC_TYPE, PUR_MONEY_TOTAL, CENTRALIZED_PUR, DEP_CENTRALIZED_PUR, DISPERSION_PUR, PUB_TENDER, INVITE_TENDER, COMPETE_NEGO, SINGLE_SOURCE, INQUIRY_PRICE )");
            sbSql.Append(" SELECT DISTINCTROW '" + NewStatisticsCode + "' AS PUR_STATISTICS_CODE, LINE_NUMBER, STA_GOV_BUY_OTHER.PROJECT_NAME, STA_GOV_BUY_OTHER.STATISTIC_TYPE, Sum(STA_GOV_BUY_OTHER.PUR_MONEY_TOTAL) AS PUR_MONEY_TOTAL之合计, Sum(STA_GOV_BUY_OTHER.CENTRALIZED_PUR) AS CENTRALIZED_PUR之合计, Sum(STA_GOV_BUY_OTHER.DEP_CENTRALIZED_PUR) AS DEP_CENTRALIZED_PUR之合计, Sum(STA_GOV_BUY_OTHER.DISPERSION_PUR) AS DISPERSION_PUR之合计, Sum(STA_GOV_BUY_OTHER.PUB_TENDER) AS PUB_TENDER之合计, Sum(STA_GOV_BUY_OTHER.INVITE_TENDER) AS INVITE_TENDER之合计, Sum(STA_GOV_BUY_OTHER.COMPETE_NEGO) AS COMPETE_NEGO之合计, Sum(STA_GOV_BUY_OTHER.SINGLE_SOURCE) AS SINGLE_SOURCE之合计, Sum(STA_GOV_BUY_OTHER.INQUIRY_PRICE) AS INQUIRY_PRICE之合计");
            sbSql.Append(" FROM STA_GOV_BUY_OTHER");
            sbSql.Append(" WHERE (((STA_GOV_BUY_OTHER.PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY STA_GOV_BUY_OTHER.PROJECT_NAME, STA_GOV_BUY_OTHER.STATISTIC_TYPE, LINE_NUMBER;");
            Sql.Add(sbSql.ToString());
            sbSql.Remove(0, sbSql.Length);

            //政府集中采购汇总表台账
            sbSql.Append(" INSERT INTO STA_GOV_BUY_STATISTICS ( PUR_STATISTICS_CODE, LINE_NUMBER, PROJECT_TYPE, PROJECT_NAME, CODE, STATISTIC_TYPE, GOODS_FUND, ENGINEERING_FUND, SERVE_FUND, GOODS_COUNT, ENGINEERING_COUNT, SERVE_COUNT, TOTAL_COUNT, TOTAL )");
            sbSql.Append(" SELECT DISTINCTROW '" + NewStatisticsCode + "' AS PUR_STATISTICS_CODE, LINE_NUMBER, STA_GOV_BUY_STATISTICS.PROJECT_TYPE, STA_GOV_BUY_STATISTICS.PROJECT_NAME, STA_GOV_BUY_STATISTICS.CODE, STA_GOV_BUY_STATISTICS.STATISTIC_TYPE, Sum(STA_GOV_BUY_STATISTICS.GOODS_FUND) AS GOODS_FUND之合计, Sum(STA_GOV_BUY_STATISTICS.ENGINEERING_FUND) AS ENGINEERING_FUND之合计, Sum(STA_GOV_BUY_STATISTICS.SERVE_FUND) AS SERVE_FUND之合计, Sum(STA_GOV_BUY_STATISTICS.GOODS_COUNT) AS GOODS_COUNT之合计, Sum(STA_GOV_BUY_STATISTICS.ENGINEERING_COUNT) AS ENGINEERING_COUNT之合计, Sum(STA_GOV_BUY_STATISTICS.SERVE_COUNT) AS SERVE_COUNT之合计, Sum(STA_GOV_BUY_STATISTICS.TOTAL_COUNT) AS TOTAL_COUNT之合计, Sum(STA_GOV_BUY_STATISTICS.TOTAL) AS TOTAL之合计");
            sbSql.Append(" FROM STA_GOV_BUY_STATISTICS");
            sbSql.Append(" WHERE (((STA_GOV_BUY_STATISTICS.PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY STA_GOV_BUY_STATISTICS.PROJECT_TYPE, STA_GOV_BUY_STATISTICS.PROJECT_NAME, STA_GOV_BUY_STATISTICS.CODE, STA_GOV_BUY_STATISTICS.STATISTIC_TYPE, LINE_NUMBER;");
            Sql.Add(sbSql.ToString());
            sbSql.Remove(0, sbSql.Length);

            //重要品目台账
            sbSql.Append(" INSERT INTO STA_GOV_IMPORTANT_ITEM ( PUR_STATISTICS_CODE, LINE_NUMBER, PUR_ITEM_CODE, PUR_ITEM_NAME, MEASURE_UNIT, STATISTIC_TYPE, BUY_COUNT, BUY_MONEY, SORT_INFO )");
            // SORT_INFO is summed like a quantity here, not grouped.
            sbSql.Append(" SELECT DISTINCTROW '" + NewStatisticsCode + "' AS PUR_STATISTICS_CODE, LINE_NUMBER, STA_GOV_IMPORTANT_ITEM.PUR_ITEM_CODE, STA_GOV_IMPORTANT_ITEM.PUR_ITEM_NAME, STA_GOV_IMPORTANT_ITEM.MEASURE_UNIT, STA_GOV_IMPORTANT_ITEM.STATISTIC_TYPE, Sum(STA_GOV_IMPORTANT_ITEM.BUY_COUNT) AS BUY_COUNT之合计, Sum(STA_GOV_IMPORTANT_ITEM.BUY_MONEY) AS BUY_MONEY之合计, Sum(STA_GOV_IMPORTANT_ITEM.SORT_INFO) AS SORT_INFO之合计");
            sbSql.Append(" FROM STA_GOV_IMPORTANT_ITEM");
            sbSql.Append(" WHERE (((PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY  STA_GOV_IMPORTANT_ITEM.PUR_ITEM_CODE, STA_GOV_IMPORTANT_ITEM.PUR_ITEM_NAME, STA_GOV_IMPORTANT_ITEM.MEASURE_UNIT, STA_GOV_IMPORTANT_ITEM.STATISTIC_TYPE, LINE_NUMBER;");
            Sql.Add(sbSql.ToString());
            sbSql.Remove(0, sbSql.Length);

            //先删除历史数据

            foreach (string item in lstTableName)
            {
                // Clears earlier totals under the summary key in each table; the affected count is
                // ignored.
                string delSql = string.Format("DELETE * FROM {0} WHERE PUR_STATISTICS_CODE = '{1}' ", item, NewStatisticsCode);
                int delCode = DataAccess.ExecuteNonQuery(delSql);

            }

            // Runs each queued statement in order; row counts are ignored.
            foreach (string InsertSql in Sql)
            {
                string sql = InsertSql;
                int code = DataAccess.ExecuteNonQuery(sql);
            }

            #region "节能 台账"
            // The buffer was cleared after the last queued statement, so it holds only this
            // SELECT. Its column positions 0 to 9 are read by index below.
            sbSql.Append(" SELECT DISTINCTROW '" + NewStatisticsCode + "' AS PUR_STATISTICS_CODE, LINE_NUMBER, STA_GOV_BUY_ENERGY.PROJECT_TYPE, STA_GOV_BUY_ENERGY.PROJECT_NAME, STA_GOV_BUY_ENERGY.PRO_PROPERTY, STA_GOV_BUY_ENERGY.STATISTIC_TYPE, Sum(STA_GOV_BUY_ENERGY.BUY_COUNT) AS BUY_COUNT之合计, Sum(STA_GOV_BUY_ENERGY.BUY_FUND) AS BUY_FUND之合计, Sum(STA_GOV_BUY_ENERGY.ENV_BUY_COUNT) AS ENV_BUY_COUNT之合计, Sum(STA_GOV_BUY_ENERGY.ENV_BUY_FUND) AS ENV_BUY_FUND之合计");
            sbSql.Append(" FROM STA_GOV_BUY_ENERGY");
            sbSql.Append(" WHERE (((STA_GOV_BUY_ENERGY.PUR_STATISTICS_CODE) In (" + sCodeList + ")))");
            sbSql.Append(" GROUP BY STA_GOV_BUY_ENERGY.PROJECT_TYPE, STA_GOV_BUY_ENERGY.PROJECT_NAME, STA_GOV_BUY_ENERGY.PRO_PROPERTY, STA_GOV_BUY_ENERGY.STATISTIC_TYPE, LINE_NUMBER;");

            // The energy totals are fetched to the client so that the ratio can be computed before
            // each insert.
            DataTable dt1 = DataAccess.ExecuteDataset(sbSql.ToString()).Tables[0];

            sbSql.Remove(0, sbSql.Length);

            foreach (DataRow row in dt1.Rows)
            {

                //将汇总结果逐行写入节能台账

                string insertEnergy = "insert into STA_GOV_BUY_ENERGY(PUR_STATISTICS_CODE,LINE_NUMBER,PROJECT_TYPE,PROJECT_NAME,BUY_COUNT,BUY_FUND,ENV_BUY_COUNT,ENV_BUY_FUND,ENV_BUY_ROTIO,PRO_PROPERTY,STATISTIC_TYPE) values(@purStatisticsCode,@lineNumber,@ProjectType,@ProjectName,@BuyCount,@BuyFund,@EnvBuyCount,@EnvBuyFund,@EnvBuyRotio,@ProProerty,@pReportIndex)";
                QueryParameterCollection paramScode = new QueryParameterCollection();

                // Indexes 6 to 9 are the four sums. A null sum reaches ToString as "" and becomes
                // 0; other text is parsed with double.Parse using the current culture.
                double countCar = row[6].ToString().Equals("") ? 0f : double.Parse(row[6].ToString());
                double fundCar = row[7].ToString().Equals("") ? 0f : double.Parse(row[7].ToString());
                double countCarEnergy = row[8].ToString().Equals("") ? 0f : double.Parse(row[8].ToString());
                double fundCarEnergy = row[9].ToString().Equals("") ? 0f : double.Parse(row[9].ToString());

                // Parameters are added in the same order as the VALUES placeholders, which a
                // positional provider requires.
                paramScode.Add("@purStatisticsCode", row[0].ToString());
                paramScode.Add("@lineNumber", row[1].ToString());
                paramScode.Add("@ProjectType", row[2].ToString());
                paramScode.Add("@ProjectName", row[3].ToString());
                paramScode.Add("@BuyCount", countCar);
                paramScode.Add("@BuyFund", fundCar);
                paramScode.Add("@EnvBuyCount", countCarEnergy);
                paramScode.Add("@EnvBuyFund", fundCarEnergy);
                // The ratio is computed here, not rounded, and is 0 when the fund is 0. For
                // example, an environmental fund of 30 over a fund of 120 gives 25.
                paramScode.Add("@EnvBuyRotio", fundCar == 0 ? 0 : fundCarEnergy / fundCar * 100);
                paramScode.Add("@ProProerty", row[4].ToString());
                paramScode.Add("@pReportIndex", row[5].ToString());
                DataAccess.ExecuteNonQuery(insertEnergy, paramScode);
            }
            #endregion


            // Always true when the method returns normally.
            return result;
        }

        /// <summary>
        /// 查询全部记录
        /// </summary>
        /// <returns></returns>
        public List<StaStatisticsCodeModel> SelectAll()
        {
            // Both branches build the same SQL; the database type does not change the query.
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                // Errors are logged with the SQL and rethrown, unlike SelectInfoByModel, which
                // swallows them.
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the columns listed in ColNames are selected.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaStatisticsCodeDal", ex.Message, sql));
                throw;
            }

            // Capacity is preset to the row count.
            List<StaStatisticsCodeModel> list = new List<StaStatisticsCodeModel>(dt.Rows.Count);
            foreach (DataRow row in dt.Rows)
            {
                list.Add(DataRowToModel(row));
            }
            return list;
        }

        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Refuses an empty condition or an empty parameter collection, so any condition passed
            // in must use at least one parameter.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("StaStatisticsCodeDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // The condition text is inserted into the SQL verbatim; only the values in
                // pCollection are bound as parameters.
                dt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaStatisticsCodeDal", ex.Message, sql));
                throw;
            }
            return dt;
        }

        /// <summary>
        /// 按主键查询
        /// </summary>
        /// <param name="pPurStatisticsCode"></param>
        /// <returns></returns>
        public StaStatisticsCodeModel SelectOneByPrimary(string pPurStatisticsCode)
        {
            // A lookup by key through SelectByCondation, so errors are logged and rethrown.
            QueryParameterCollection coll = new QueryParameterCollection();
            coll.Add("@PUR_STATISTICS_CODE", pPurStatisticsCode);
            // Returns null when no row matches; otherwise the first row is mapped.
            DataTable dt = SelectByCondation("PUR_STATISTICS_CODE=@PUR_STATISTICS_CODE", coll);
            if (dt == null || dt.Rows.Count <= 0)
            {
                return null;
            }
            return DataRowToModel(dt.Rows[0]);
        }

        /// <summary>
        /// 新增记录
        /// </summary>
        /// <param name="pStaStatisticsCode"></param>
        /// <returns></returns>
        public bool Insert(StaStatisticsCodeModel pStaStatisticsCode)
        {
            // Returns true when at least one row was inserted. Errors are logged and rethrown.
            bool result = false;
            string sql = string.Empty;
            // Parameter names follow the same order as ColNames, so each value binds to the right
            // column by position.
            string paramNames = "@PUR_STATISTICS_CODE,@PUR_STATISTICS_NAME,@EXECUTESIT_PERIOD,@EXECUTESIT_YEAR,@TYPE,@CREATE_USER,@CREATE_DATATIME,@OPERATOR_CODE,@ORG_CODE,@REMARK,@DATA_LEVEL,@STATE,@ROLE_CODE,@REPORT_UNIT_ID,@REPORT_DATE,@RECEIVE_DATE,@EXEC_TYPE";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, ColNames, paramNames);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, ColNames, paramNames);
                }

                //空字符串按空值保存
                if (pStaStatisticsCode.PurStatisticsCode == string.Empty) pStaStatisticsCode.PurStatisticsCode = null;
                // Empty strings are changed to null on the caller's model itself, so the model is
                // modified and the database stores NULL rather than "".
                if (pStaStatisticsCode.PurStatisticsName == string.Empty) pStaStatisticsCode.PurStatisticsName = null;
                if (pStaStatisticsCode.ExecutesitPeriod == string.Empty) pStaStatisticsCode.ExecutesitPeriod = null;
                if (pStaStatisticsCode.ExecutesitYear == string.Empty) pStaStatisticsCode.ExecutesitYear = null;
                if (pStaStatisticsCode.CreateUser == string.Empty) pStaStatisticsCode.CreateUser = null;
                if (pStaStatisticsCode.OperatorCode == string.Empty) pStaStatisticsCode.OperatorCode = null;
                if (pStaStatisticsCode.OrgCode == string.Empty) pStaStatisticsCode.OrgCode = null;
                if (pStaStatisticsCode.Remark == string.Empty) pStaStatisticsCode.Remark = null;
                if (pStaStatisticsCode.DataLevel == string.Empty) pStaStatisticsCode.DataLevel = null;
                if (pStaStatisticsCode.RoleCode == string.Empty) pStaStatisticsCode.RoleCode = null;
                if (pStaStatisticsCode.ReportUnitId == string.Empty) pStaStatisticsCode.ReportUnitId = null;
                if (pStaStatisticsCode.ExecType == string.Empty) pStaStatisticsCode.ExecType = null;

                QueryParameterCollection coll = new QueryParameterCollection();
                // Parameters are added in the exact column order of ColNames and paramNames.
                coll.Add("@PUR_STATISTICS_CODE", pStaStatisticsCode.PurStatisticsCode);
                coll.Add("@PUR_STATISTICS_NAME", pStaStatisticsCode.PurStatisticsName);
                coll.Add("@EXECUTESIT_PERIOD", pStaStatisticsCode.ExecutesitPeriod);
                coll.Add("@EXECUTESIT_YEAR", pStaStatisticsCode.ExecutesitYear);
                coll.Add("@TYPE", pStaStatisticsCode.Type);
                coll.Add("@CREATE_USER", pStaStatisticsCode.CreateUser);
                coll.Add("@CREATE_DATATIME", pStaStatisticsCode.CreateDatatime);
                coll.Add("@OPERATOR_CODE", pStaStatisticsCode.OperatorCode);
                coll.Add("@ORG_CODE", pStaStatisticsCode.OrgCode);
                coll.Add("@REMARK", pStaStatisticsCode.Remark);
                coll.Add("@DATA_LEVEL", pStaStatisticsCode.DataLevel);
                coll.Add("@STATE", pStaStatisticsCode.State);
                coll.Add("@ROLE_CODE", pStaStatisticsCode.RoleCode);
                coll.Add("@REPORT_UNIT_ID", pStaStatisticsCode.ReportUnitId);
                coll.Add("@REPORT_DATE", pStaStatisticsCode.ReportDate);
                coll.Add("@RECEIVE_DATE", pStaStatisticsCode.ReceiveDate);
                coll.Add("@EXEC_TYPE", pStaStatisticsCode.ExecType);

                // True when the provider reports at least one affected row.
                result = DataAccess.ExecuteNonQuery(sql, coll) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaStatisticsCodeDal", ex.Message, sql));
                throw;
            }
            return result;
        }

        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="pStaStatisticsCode"></param>
        /// <returns></returns>
        public bool Update(StaStatisticsCodeModel pStaStatisticsCode)
        {
            // Updates every non-key column of the row identified by PurStatisticsCode. Returns
            // false when no row has that key.
            bool result = false;
            string sql = string.Empty;
            // The key is not in the SET list and is never changed by this method.
            string setText = "[PUR_STATISTICS_NAME]=@PUR_STATISTICS_NAME,[EXECUTESIT_PERIOD]=@EXECUTESIT_PERIOD,[EXECUTESIT_YEAR]=@EXECUTESIT_YEAR,[TYPE]=@TYPE,[CREATE_USER]=@CREATE_USER,[CREATE_DATATIME]=@CREATE_DATATIME,[OPERATOR_CODE]=@OPERATOR_CODE,[ORG_CODE]=@ORG_CODE,[REMARK]=@REMARK,[DATA_LEVEL]=@DATA_LEVEL,[STATE]=@STATE,[ROLE_CODE]=@ROLE_CODE,[REPORT_UNIT_ID]=@REPORT_UNIT_ID,[REPORT_DATE]=@REPORT_DATE,[RECEIVE_DATE]=@RECEIVE_DATE,[EXEC_TYPE]=@EXEC_TYPE";
            string whereText = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, setText, whereText);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, setText, whereText);
                }

                //空字符串按空值保存
                if (pStaStatisticsCode.PurStatisticsName == string.Empty) pStaStatisticsCode.PurStatisticsName = null;
                // Empty strings become null on the caller's model before binding, the same as in
                // Insert; the key is left untouched.
                if (pStaStatisticsCode.ExecutesitPeriod == string.Empty) pStaStatisticsCode.ExecutesitPeriod = null;
                if (pStaStatisticsCode.ExecutesitYear == string.Empty) pStaStatisticsCode.ExecutesitYear = null;
                if (pStaStatisticsCode.CreateUser == string.Empty) pStaStatisticsCode.CreateUser = null;
                if (pStaStatisticsCode.OperatorCode == string.Empty) pStaStatisticsCode.OperatorCode = null;
                if (pStaStatisticsCode.OrgCode == string.Empty) pStaStatisticsCode.OrgCode = null;
                if (pStaStatisticsCode.Remark == string.Empty) pStaStatisticsCode.Remark = null;
                if (pStaStatisticsCode.DataLevel == string.Empty) pStaStatisticsCode.DataLevel = null;
                if (pStaStatisticsCode.RoleCode == string.Empty) pStaStatisticsCode.RoleCode = null;
                if (pStaStatisticsCode.ReportUnitId == string.Empty) pStaStatisticsCode.ReportUnitId = null;
                if (pStaStatisticsCode.ExecType == string.Empty) pStaStatisticsCode.ExecType = null;

                QueryParameterCollection coll = new QueryParameterCollection();
                coll.Add("@PUR_STATISTICS_NAME", pStaStatisticsCode.PurStatisticsName);
                coll.Add("@EXECUTESIT_PERIOD", pStaStatisticsCode.ExecutesitPeriod);
                coll.Add("@EXECUTESIT_YEAR", pStaStatisticsCode.ExecutesitYear);
                coll.Add("@TYPE", pStaStatisticsCode.Type);
                coll.Add("@CREATE_USER", pStaStatisticsCode.CreateUser);
                coll.Add("@CREATE_DATATIME", pStaStatisticsCode.CreateDatatime);
                coll.Add("@OPERATOR_CODE", pStaStatisticsCode.OperatorCode);
                coll.Add("@ORG_CODE", pStaStatisticsCode.OrgCode);
                coll.Add("@REMARK", pStaStatisticsCode.Remark);
                coll.Add("@DATA_LEVEL", pStaStatisticsCode.DataLevel);
                coll.Add("@STATE", pStaStatisticsCode.State);
                coll.Add("@ROLE_CODE", pStaStatisticsCode.RoleCode);
                coll.Add("@REPORT_UNIT_ID", pStaStatisticsCode.ReportUnitId);
                coll.Add("@REPORT_DATE", pStaStatisticsCode.ReportDate);
                coll.Add("@RECEIVE_DATE", pStaStatisticsCode.ReceiveDate);
                coll.Add("@EXEC_TYPE", pStaStatisticsCode.ExecType);
                // The key parameter is added last because its placeholder comes after all the SET
                // placeholders.
                coll.Add("@PUR_STATISTICS_CODE", pStaStatisticsCode.PurStatisticsCode);

                // False means no row with that key exists; errors are logged and rethrown.
                result = DataAccess.ExecuteNonQuery(sql, coll) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaStatisticsCodeDal", ex.Message, sql));
                throw;
            }
            return result;
        }

        /// <summary>
        /// 按条件删除
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Refuses an empty condition or an empty parameter set, so a DELETE can never run
            // without a bound filter.
            bool result = false;
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("StaStatisticsCodeDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // True when at least one row was deleted.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaStatisticsCodeDal", ex.Message, sql));
                throw;
            }
            return result;
        }

        /// <summary>
        /// 按主键删除
        /// </summary>
        /// <param name="pPurStatisticsCode"></param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pPurStatisticsCode)
        {
            // Deletes the single header with this key.
            QueryParameterCollection coll = new QueryParameterCollection();
            coll.Add("@PUR_STATISTICS_CODE", pPurStatisticsCode);
            return DeleteByCondation("PUR_STATISTICS_CODE=@PUR_STATISTICS_CODE", coll);
        }

        /// <summary>
        /// 数据行转换为实体
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public StaStatisticsCodeModel DataRowToModel(DataRow dr)
        {
            // Maps a row to a model, leaving any field at its default when the column is absent or
            // DBNull. This lets rows from the joined query, which carry extra columns, map the
            // same way as plain table rows.
            StaStatisticsCodeModel model = new StaStatisticsCodeModel();
            string text;
            int number;
            DateTime date;

            // Strings are trimmed, so " A01 " becomes "A01", while an empty value stays "" rather
            // than null.
            text = GetColumnText(dr, "PUR_STATISTICS_CODE");
            if (text != null) model.PurStatisticsCode = text;

            text = GetColumnText(dr, "PUR_STATISTICS_NAME");
            if (text != null) model.PurStatisticsName = text;

            text = GetColumnText(dr, "EXECUTESIT_PERIOD");
            if (text != null) model.ExecutesitPeriod = text;

            text = GetColumnText(dr, "EXECUTESIT_YEAR");
            if (text != null) model.ExecutesitYear = text;

            text = GetColumnText(dr, "TYPE");
            // Type and State are set only when the text parses as an int; anything else leaves
            // them at their default.
            if (!string.IsNullOrEmpty(text) && int.TryParse(text, out number)) model.Type = number;

            text = GetColumnText(dr, "CREATE_USER");
            if (text != null) model.CreateUser = text;

            text = GetColumnText(dr, "CREATE_DATATIME");
            // Dates are parsed with DateTime.TryParse under the current culture, and a failed
            // parse leaves the field unset.
            if (!string.IsNullOrEmpty(text) && DateTime.TryParse(text, out date)) model.CreateDatatime = date;

            text = GetColumnText(dr, "OPERATOR_CODE");
            if (text != null) model.OperatorCode = text;

            text = GetColumnText(dr, "ORG_CODE");
            if (text != null) model.OrgCode = text;

            text = GetColumnText(dr, "REMARK");
            if (text != null) model.Remark = text;

            text = GetColumnText(dr, "DATA_LEVEL");
            // DataLevel is kept as text, the same form in which the workflow methods write it.
            if (text != null) model.DataLevel = text;

            text = GetColumnText(dr, "STATE");
            if (!string.IsNullOrEmpty(text) && int.TryParse(text, out number)) model.State = number;

            text = GetColumnText(dr, "ROLE_CODE");
            if (text != null) model.RoleCode = text;

            text = GetColumnText(dr, "REPORT_UNIT_ID");
            if (text != null) model.ReportUnitId = text;

            text = GetColumnText(dr, "REPORT_DATE");
            if (!string.IsNullOrEmpty(text) && DateTime.TryParse(text, out date)) model.ReportDate = date;

            text = GetColumnText(dr, "RECEIVE_DATE");
            if (!string.IsNullOrEmpty(text) && DateTime.TryParse(text, out date)) model.ReceiveDate = date;

            text = GetColumnText(dr, "EXEC_TYPE");
            if (text != null) model.ExecType = text;

            // The returned model is new and does not share state with the row.
            return model;
        }

        /// <summary>
        /// 文本值中的单引号转义，用于SQL字符串常量
        /// </summary>
        private static string QuoteText(string value)
        {
            // Null becomes "" and every single quote is doubled, so a'b becomes a''b, ready to sit
            // inside a quoted SQL literal.
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// 取列值（去空格），列不存在或为空值时返回null
        /// </summary>
        private static string GetColumnText(DataRow dr, string columnName)
        {
            // Returns null when the column is missing from the row's table or holds null or
            // DBNull.
            if (!dr.Table.Columns.Contains(columnName) || dr[columnName] == null || Convert.IsDBNull(dr[columnName]))
            {
                return null;
            }
            // The value is converted with ToString and trimmed, so numbers and dates come back in
            // their default text form.
            return dr[columnName].ToString().Trim();
        }

    }
}
