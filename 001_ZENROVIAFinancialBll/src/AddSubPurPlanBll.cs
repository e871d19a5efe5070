using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Comm.Enums;
using ZENROVIA.Financial.ImpExp.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// Stateful service: besides the DAL it keeps three properties that are filled or read across
    /// calls. Each transactional method opens and closes the same DataAccess connection, so calls
    /// on one instance are expected to run one after another, never overlapping.
    /// </summary>
    public class AddSubPurPlanBll
    {
        /// <summary>
        /// Its DataAccess is the connection handed to every other DAL built in this class; sharing
        /// it is what lets a SingleTransaction or IDbTransaction begun here cover writes to several
        /// tables.
        /// </summary>
        private AddSubPurPlanDal _addSubPurPlanDal;

        public AddSubPurPlanBll()
        {
            // Only constructs the DAL; no connection is opened until a method calls
            // DataAccess.Open.
            _addSubPurPlanDal = new AddSubPurPlanDal();
        }

        /// <summary>
        /// Insert对象
        /// </summary>
        /// <param name="_pAddSubPurPlanModel"></param>
        /// <returns></returns>
        public bool Insert(AddSubPurPlanModel _pAddSubPurPlanModel)
        {
            // Single-row insert of the plan alone; no transaction or related-table work is started
            // in this layer, unlike the three-argument Insert overload further down.
            return _addSubPurPlanDal.Insert(_pAddSubPurPlanModel);
        }

        /// <summary>
        /// 根据主键删除对象(单表)
        /// </summary>
        /// <param name="pAsPurchasePlanId"></param>
        /// <returns></returns>
        public bool DeleteByPrimary(string pAsPurchasePlanId)
        {
            // Removes only the plan row. Budget relation rows and the budget amounts they reserved
            // are left as they are; DeleteAddSubPurPlan is the path that returns those amounts and
            // removes the relations.
            return _addSubPurPlanDal.DeleteOneByPrimary(pAsPurchasePlanId);
        }

        /// <summary>
        /// 更新对象(单表)
        /// </summary>
        /// <param name="_pAddSubPurPlanModel"></param>
        /// <returns></returns>
        public bool Update(AddSubPurPlanModel _pAddSubPurPlanModel)
        {
            // Plain single-table update; the budget relation rows and the main purchase plan are
            // not touched, unlike the three-argument Update overload.
            return _addSubPurPlanDal.Update(_pAddSubPurPlanModel);
        }

        /// <summary>
        /// 自动生成主键
        /// </summary>
        /// <returns></returns>
        public string GeneratePrimarykey()
        {
            // Key generation is left entirely to the DAL; the transactional methods below mostly
            // build their own 32-character hex GUID keys with Guid.NewGuid().ToString("N")
            // instead.
            return _addSubPurPlanDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 根据主键获取对象(单表)
        /// </summary>
        /// <param name="pAsPurchasePlanId"></param>
        /// <returns></returns>
        public AddSubPurPlanModel SelectOneByPrimary(string pAsPurchasePlanId)
        {
            // Returns whatever the DAL yields for an unknown id; the callers in this class treat a
            // null result as "not found" and skip the row.
            return _addSubPurPlanDal.SelectOneByPrimary(pAsPurchasePlanId);
        }

        /// <summary>
        /// 获取所有对象列表(单表)
        /// </summary>
        /// <returns></returns>
        public List<AddSubPurPlanModel> SelectAll()
        {
            // Loads every plan row with no filter.
            return _addSubPurPlanDal.SelectAll();
        } 

        #region Fields
        /// <summary>
        /// Written only by LoadData, and only when that call finds at least one budget row;
        /// otherwise it keeps its earlier value, which starts as null.
        /// </summary>
        private List<BudgetPurplanModel> m_BudgetPurplanModelList = null;
        /// <summary>
        /// Maps each policy requirement of the main plan to its result rows. LoadData replaces it
        /// only when requirements exist, and requirements with no results are left out of the map.
        /// </summary>
        private Dictionary<PurPlanPolicyReqModel, List<PolicyReqResultModel>> m_PurPlanPolicyReqDic = null;
        /// <summary>
        /// Approval details used by SaveDecentralize. That method reads IsPass from it without a
        /// null check whenever flag is true, or when saveState is false and a budget list is given,
        /// so it must be set before such calls.
        /// </summary>
        private AuditInfoModel _auditInfoModel = null; 
        #endregion

        #region Properties
        /// <summary>
        /// 采购预算列表
        /// </summary>
        public List<BudgetPurplanModel> BudgetPurPlanList
        {
            get
            {
                return m_BudgetPurplanModelList;
            }
            set
            {
                m_BudgetPurplanModelList = value;
            }
        }

        /// <summary>
        /// 补充采购计划 采购申请和政府采购政策要求查询结果的对应集合
        /// </summary>
        public Dictionary<PurPlanPolicyReqModel, List<PolicyReqResultModel>> PurPlanPolicyReqDic
        {
            get
            {
                return m_PurPlanPolicyReqDic;
            }
            set
            {
                m_PurPlanPolicyReqDic = value;
            }
        }

        /// <summary>
        /// 审核信息
        /// </summary>
        public AuditInfoModel AuditInfo
        {
            get { return _auditInfoModel; }
            set { _auditInfoModel = value; }
        } 
        #endregion

        /// <summary>
        /// 根据采购单位和采购计划状态查询补充采购计划
        /// </summary>
        /// <param name="PurUnitId"></param>
        /// <param name="PurPlanState"></param>
        /// <returns></returns>
        public DataTable SelectAllByAggred(String PurUnitId, String PurPlanState)
        {
            // Filtering by unit and state is done entirely in the DAL.
            return _addSubPurPlanDal.SelectAllByAggred(PurUnitId,PurPlanState);
        }

        #region/*添加补充采购计划申请信息*/

        /// <summary>
        /// 添加补充采购计划申请信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dicModelState">采购预算列表和操作（增删改）对应的字典</param>
        /// <param name="purchasePlan">主采购计划</param>
        public void Insert(AddSubPurPlanModel model, Dictionary<BudgetPurplanModel, DataRowState> dicModelState, PurchasePlanModel purchasePlan)
        {
            // The local name is only an alias for the class's DAL; the two DALs below take its
            // DataAccess so their commands run on the connection opened at 159 and inside the
            // transaction begun at 160.
            AddSubPurPlanDal dalAsPurPlan = _addSubPurPlanDal;
            BudgetPurplanDal dalBudgetPurplan = new BudgetPurplanDal(dalAsPurPlan.DataAccess);
            PurchasePlanDal dalPurPlan = new PurchasePlanDal(dalAsPurPlan.DataAccess);
            // Declared outside the try block so the catch can tell whether BeginTransaction was
            // reached; if Open throws, tran is still null and nothing is rolled back before the
            // rethrow.
            IDbTransaction tran = null;
            try
            {
                dalAsPurPlan.DataAccess.Open();
                tran = dalAsPurPlan.DataAccess.BeginTransaction();
                // The plan row is written first, then its budget relations, then the main plan; an
                // exception at any step rolls all three back together.
                dalAsPurPlan.Insert(model);
                foreach (KeyValuePair<BudgetPurplanModel, DataRowState> budgetPurPlanKvp in dicModelState)
                {
                    // The dictionary value says what to do with each relation row: Added inserts,
                    // Deleted removes and Modified updates. Any other state (for example
                    // Unchanged) throws NotSupportedException, which rolls back the whole save,
                    // the plan insert included.
                    if (budgetPurPlanKvp.Value == DataRowState.Added)    //添加
                    {
                        // A RelationCode that starts with the text of OperEnum.Add marks a row
                        // with no real key yet; it is replaced with a new 32-character hex GUID
                        // before the insert. Codes with any other prefix are inserted as they are.
                        if (budgetPurPlanKvp.Key.RelationCode.StartsWith(OperEnum.Add.ToString()))
                        {
                            //生成guid
                            budgetPurPlanKvp.Key.RelationCode = Guid.NewGuid().ToString("N");
                        }
                        dalBudgetPurplan.Insert(budgetPurPlanKvp.Key);
                    }
                    else if (budgetPurPlanKvp.Value == DataRowState.Deleted) //删除
                    {
                        // Deleted rows are removed by their RelationCode, which serves as the
                        // relation table's primary key here; the rest of the model is not used.
                        dalBudgetPurplan.DeleteOneByPrimary(budgetPurPlanKvp.Key.RelationCode);
                    }
                    else if (budgetPurPlanKvp.Value == DataRowState.Modified)//修改
                    {
                        dalBudgetPurplan.Update(budgetPurPlanKvp.Key);
                    }
                    else
                    {
                        throw new NotSupportedException(string.Format("未处理类型为 {0} 的项！", budgetPurPlanKvp.Value));
                    }
                }
                // With a null main plan only the supplementary plan and its relations are saved.
                if (purchasePlan != null)  //是否有主采购计划字段
                {
                    dalPurPlan.Update(purchasePlan);
                }
                tran.Commit();
            }
            catch (Exception)
            {
                // Rolls back only when the transaction was begun, then rethrows with "throw;" so
                // the caller still gets the original exception and stack.
                if (tran != null)
                {
                    tran.Rollback();
                }
                throw;
            }
            finally
            {
                // Closes only when the connection is still open, so the finally block is harmless
                // when Open itself failed.
                if (!dalAsPurPlan.DataAccess.IsClosed)
                {
                    dalAsPurPlan.DataAccess.Close();
                }
            }
        }

        /// <summary>
        /// 修改补充采购计划
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dicModelState"></param>
        /// <param name="purchasePlan"></param>
        public void Update(AddSubPurPlanModel model, Dictionary<BudgetPurplanModel, DataRowState> dicModelState, PurchasePlanModel purchasePlan)
        {
            // Same sequence as the three-argument Insert overload, except the plan row is updated
            // instead of inserted; the relation loop, the GUID replacement rule and the rollback
            // handling are identical, so a change to one belongs in both.
            AddSubPurPlanDal dalAsPurPlan = _addSubPurPlanDal;
            BudgetPurplanDal dalBudgetPurplan = new BudgetPurplanDal(dalAsPurPlan.DataAccess);
            PurchasePlanDal dalPurPlan = new PurchasePlanDal(dalAsPurPlan.DataAccess);
            IDbTransaction tran = null;
            try
            {
                dalAsPurPlan.DataAccess.Open();
                tran = dalAsPurPlan.DataAccess.BeginTransaction();
                // Uses the DAL's plain Update here, not UpdateAddSubPlan, which the save and
                // approve paths choose between further down.
                dalAsPurPlan.Update(model);//修改补充采购计划
                foreach (KeyValuePair<BudgetPurplanModel, DataRowState> budgetPurPlanKvp in dicModelState)
                {
                    if (budgetPurPlanKvp.Value == DataRowState.Added)    //添加
                    {
                        if (budgetPurPlanKvp.Key.RelationCode.StartsWith(OperEnum.Add.ToString()))
                        {
                            //生成guid
                            budgetPurPlanKvp.Key.RelationCode = Guid.NewGuid().ToString("N");
                        }
                        dalBudgetPurplan.Insert(budgetPurPlanKvp.Key);
                    }
                    else if (budgetPurPlanKvp.Value == DataRowState.Deleted) //删除
                    {
                        dalBudgetPurplan.DeleteOneByPrimary(budgetPurPlanKvp.Key.RelationCode);
                    }
                    else if (budgetPurPlanKvp.Value == DataRowState.Modified)//修改
                    {
                        dalBudgetPurplan.Update(budgetPurPlanKvp.Key);
                    }
                    else
                    {
                        throw new NotSupportedException(string.Format("未处理类型为 {0} 的项！", budgetPurPlanKvp.Value));
                    }
                }
                if (purchasePlan != null)  //是否有主采购计划字段
                {
                    dalPurPlan.Update(purchasePlan);
                }
                tran.Commit();
            }
            catch (Exception)
            {
                if (tran != null)
                {
                    tran.Rollback();
                }
                throw;
            }
            finally
            {
                if (!dalAsPurPlan.DataAccess.IsClosed)
                {
                    dalAsPurPlan.DataAccess.Close();
                }
            }
        }
        #endregion

        /// <summary>
        /// 根据状态查询补充采购计划（添加补充采购计划页面）
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public DataTable GetAddSubPurPlanByState(string state)
        {
            // The state string is passed unchanged; its meaning comes from the DAL query.
            return _addSubPurPlanDal.GetAddSubPurPlanByState(state);
        }

        /// <summary>
        /// 根据条件查询补充采购计划（添加补充采购计划页面）
        /// </summary>
        /// <param name="planName">项目名称</param>
        /// <param name="beginTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="state">状态</param>
        /// <returns></returns>
        public DataTable GetSubPurPlanByCondition(string planName, DateTime? beginTime, DateTime? endTime, string state)
        {
            // Null begin or end times are passed to the DAL unchanged, along with the name and
            // state filters.
            return _addSubPurPlanDal.GetSubPurPlanByCondition(planName, beginTime, endTime, state);
        }


        /*采购计划审核*/
        /// <summary>
        ///  根据当前采购单位代码，查询采购订单列表
        /// </summary>
        /// <param name="pCurAccOrgCode">当前采购单位代码</param>
        /// <returns></returns>
        public DataTable SelectAllByCurrentOrgCode(string pCurAccOrgCode)
        {
            // Lists plans for the given current-accounting organisation code; all filtering lives
            // in the DAL.
            return _addSubPurPlanDal.SelectAllByCurrentOrgCode(pCurAccOrgCode);
        }

        /// <summary>
        /// 采购计划审批中查询同意的记录
        /// </summary>
        /// <param name="pCurAccOrgCode"></param>
        /// <param name="asPurPlanCode"></param>
        /// <param name="unitName"></param>
        /// <param name="purItemName"></param>
        /// <param name="startPurPlanDate"></param>
        /// <param name="endPurPlanDate"></param>
        /// <param name="orgForm"></param>
        /// <param name="purMet"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable GetSubPurPlanAgreetedListByCondition(
                string pCurAccOrgCode, string asPurPlanCode, string unitName,
                string purItemName, DateTime? startPurPlanDate, DateTime? endPurPlanDate,
                string orgForm, string purMet, DateTime? startDate, DateTime? endDate)
        {
            // All ten filters are passed through in the same order; nullable dates travel as null
            // when not supplied.
            return _addSubPurPlanDal.GetSubPurPlanAgreetedListByCondition(pCurAccOrgCode, asPurPlanCode, unitName,
                purItemName, startPurPlanDate, endPurPlanDate,
                orgForm, purMet, startDate, endDate);
        }
        /// <summary>
        /// 采购计划审批中查询同意的记录（中管）
        /// </summary>
        /// <param name="purchaseUnitModel"></param>
        /// <param name="asPurPlanCode"></param>
        /// <param name="unitName"></param>
        /// <param name="purItemName"></param>
        /// <param name="startPurPlanDate"></param>
        /// <param name="endPurPlanDate"></param>
        /// <param name="orgForm"></param>
        /// <param name="purMet"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable GetSubPurPlanAgreetedListByConditionZG(
            PurchaseUnitModel purchaseUnitModel, string asPurPlanCode, string unitName,
            string purItemName, DateTime? startPurPlanDate, DateTime? endPurPlanDate,
            string orgForm, string purMet, DateTime? startDate, DateTime? endDate)
        {
            // Same filters as the method above, but the unit is given as a whole PurchaseUnitModel
            // instead of an organisation code string, and a different DAL query is used.
            return _addSubPurPlanDal.GetSubPurPlanAgreetedListByConditionZG(purchaseUnitModel, asPurPlanCode, unitName,
                purItemName, startPurPlanDate, endPurPlanDate,
                orgForm, purMet, startDate, endDate);
        }
        /*追加采购计划提交（第二步,选择对应订单）*/
        /// <summary>
        /// 追加采购计划提交中根据条件查询记录
        /// </summary>
        /// <param name="purOrdersId"></param>
        /// <param name="asPurPlanCode"></param>
        /// <param name="unitName"></param>
        /// <param name="purItemName"></param>
        /// <param name="startPurPlanDate"></param>
        /// <param name="endPurPlanDate"></param>
        /// <param name="orgForm"></param>
        /// <param name="purMet"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public DataTable SelectAddtionPurchaselistByGivenCondition(
            string purOrdersId, string asPurPlanCode, string unitName, string purItemName, DateTime? startPurPlanDate, DateTime? endPurPlanDate,
            string orgForm, string purMet, DateTime? startDate, DateTime? endDate, string state)
        {
            // The order id and state travel with the usual plan filters; the DAL decides how they
            // combine.
            return _addSubPurPlanDal.SelectAddtionPurchaselistByGivenCondition(
                purOrdersId, asPurPlanCode, unitName, purItemName, startPurPlanDate, endPurPlanDate,
                orgForm, purMet, startDate, endDate, state);
        }

        /// <summary>
        /// 根据ID查询采购申请
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public DataTable GetAddSubPurPlanByAsPurchasePlanID(List<DataRow> list)
        {
            // The selected DataRows are handed over as a list; which column supplies the ids is
            // decided by the DAL.
            return _addSubPurPlanDal.GetAddSubPurPlanByAsPurchasePlanID(list);
        }

        #region 根据条件查询补充采购计划查询

        /// <summary>
        /// 根据查询条件查询补充采购计划
        /// </summary>
        public DataTable GetAddSubPurPlanByCondition(string purchasePlanID, string asPurPlanCode,
            string purItemName, DateTime? startPurPlanDate, DateTime? endPurPlanDate,
            string orgForm, string purMet, DateTime? startDate, DateTime? endDate, string purPlanState, string CurAccUnitId, string PurUnitId, string unitName)
        {
            // Thirteen filters, including the current accounting unit and the purchasing unit, are
            // passed through unchanged.
            return _addSubPurPlanDal.GetAddSubPurPlanByCondition(purchasePlanID, asPurPlanCode,
                purItemName, startPurPlanDate, endPurPlanDate,
                orgForm, purMet, startDate, endDate, purPlanState, CurAccUnitId, PurUnitId, unitName);
        }

        #endregion

        #region/*修改补充采购计划申请信息*/
        /// <summary>
        /// 加载要修改的补充采购计划
        /// </summary>
        /// <param name="asPurchasePlanId"></param>
        public System.Data.DataTable LoadData(string asPurchasePlanId)
        {
            _addSubPurPlanDal.DataAccess.Open();
            // With an unknown id, both properties keep whatever they held before, and only the
            // table from the query at 442 comes back.
            AddSubPurPlanModel editAddSubPurPlanModel = _addSubPurPlanDal.SelectOneByPrimary(asPurchasePlanId);
            if (editAddSubPurPlanModel != null)
            {
                //政府采购政策要求
                PurPlanPolicyReqDal purplanPolicyReqDal = new PurPlanPolicyReqDal(_addSubPurPlanDal.DataAccess);
                // Policy requirements belong to the main plan, so they are found by
                // PurchasePlanId, not by the supplementary plan's own AsPurchasePlanId.
                List<PurPlanPolicyReqModel> purPlanPolicyReqModelList = purplanPolicyReqDal.SelectAllByPurchasePlanId(editAddSubPurPlanModel.PurchasePlanId);
                if (purPlanPolicyReqModelList != null && purPlanPolicyReqModelList.Count > 0)
                {
                    // The map is rebuilt from scratch with room for every requirement, although
                    // requirements without results are skipped at 427.
                    m_PurPlanPolicyReqDic = new Dictionary<PurPlanPolicyReqModel, List<PolicyReqResultModel>>(purPlanPolicyReqModelList.Count);
                    PolicyReqResultDal policyReqResultDal = new PolicyReqResultDal(_addSubPurPlanDal.DataAccess);
                    foreach (PurPlanPolicyReqModel purPlanPolicyReqModel in purPlanPolicyReqModelList)
                    {
                        List<PolicyReqResultModel> policyReqResultModelList = policyReqResultDal.SelectAllByPurPlanPolicyReqCode(purPlanPolicyReqModel.PurPlanPolicyReqCode);
                        // Only requirements that have at least one result row become keys.
                        if (policyReqResultModelList != null && policyReqResultModelList.Count > 0)
                        {
                            this.m_PurPlanPolicyReqDic.Add(purPlanPolicyReqModel, policyReqResultModelList);
                        }
                    }
                }

                // Budget rows, unlike the policy lookup, are found by the supplementary plan's own
                // id (AsPurchasePlanId), through a freshly built BudgetPurplanBll.
                BudgetPurplanBll bzpbll = new BudgetPurplanBll();
                List<BudgetPurplanModel> bzplist = bzpbll.SelectByPurchasePlanId(editAddSubPurPlanModel.AsPurchasePlanId);
                if (bzplist != null && bzplist.Count > 0)   //采购预算
                {
                    m_BudgetPurplanModelList = bzplist;
                }
            }

            // The returned table comes from a separate query and is produced whether or not the
            // model was found above.
            return _addSubPurPlanDal.GetAddSubPurPlan(asPurchasePlanId);
        }

        #endregion


        #region 分散采用补充采购计划保存

        /// <summary>
        /// 分散采用补充采购计划保存
        /// </summary>
        /// <param name="addSubPurPlanModel">补充采购计划对象</param>
        /// <param name="budgetPurplanModelList">采购预算列表</param>
        /// <param name="operEnum">增删改类型</param>
        /// <param name="editState">编辑状态</param>
        /// <param name="saveState">保存状态</param>
        /// <param name="flag">是否是修改采购预算</param>
        /// <param name="pPurOrdersId">订单标志</param>
        /// <returns></returns>
        public bool SaveDecentralize(AddSubPurPlanModel addSubPurPlanModel,
            List<BudgetPurplanModel> budgetPurplanModelList,
            OperEnum operEnum,
            bool editState,          //编辑状态 true 为编辑
            bool saveState,          //添保存状态 true 为提交 false 为保存
            bool flag,               //标志位 是否是修改采购预算 true
            string pPurOrdersId       //订单标志
            )
        {
            // Stays false when the model is null; in that case no connection is opened and nothing
            // is written.
            bool returnValue = false;
            if (addSubPurPlanModel != null)
            {
                // The SingleTransaction wraps the shared DataAccess; Begin is called only after
                // Open, since a transaction needs an open connection.
                SingleTransaction singleTransaction = new SingleTransaction(_addSubPurPlanDal.DataAccess);
                _addSubPurPlanDal.DataAccess.Open();
                singleTransaction.Begin();

                try
                {
                    // Carries the result of each main write. Later blocks run only while it is
                    // true, and its final value decides between commit and rollback. Some writes,
                    // such as the yearly budget writes and the budget-info updates, do not feed
                    // into it.
                    bool insertSuccess = true;
                    //保存采购预算申请信息
                    if (flag && AuditInfo.IsPass == YesNoEnum.Yes.GetHashCode().ToString())
                    {
                        //追加采购预算  采购预算预留本级金额
                        DeptYearBudgetDal deptYearBudgetDal = new DeptYearBudgetDal(_addSubPurPlanDal.DataAccess);
                        // Looks up the department's type "1" budget for the year of
                        // PlanPurchaseTime. PlanPurchaseTime.Value throws when the time is null,
                        // and the catch then turns that into a rolled-back false result.
                        DeptYearBudgetModel deptYearBudget = deptYearBudgetDal.SelectOneByDeptYearType(addSubPurPlanModel.Orgsign, addSubPurPlanModel.PlanPurchaseTime.Value.Year.ToString(), "1");
                        // No record yet for that department and year: a new one starts with
                        // UsedMoney equal to this plan's UseAmount.
                        if (deptYearBudget == null)  //采购预算申请第一次确认
                        {
                            deptYearBudget = new DeptYearBudgetModel();
                            deptYearBudget.DeptYearBudgetId = Guid.NewGuid().ToString("N");
                            deptYearBudget.Orgsign = addSubPurPlanModel.Orgsign;
                            deptYearBudget.Year = addSubPurPlanModel.PlanPurchaseTime.Value.Year.ToString();
                            deptYearBudget.UsedMoney = addSubPurPlanModel.UseAmount;
                            deptYearBudget.Type = "1";  //政府采购自采
                            deptYearBudgetDal.Insert(deptYearBudget);
                        }
                        else  //继续追加采购预算预留本级金额
                        {
                            // Adds this plan's amount to the running total, with nulls counted as
                            // 0. For example, UsedMoney 1000 plus UseAmount 250 gives 1250, and a
                            // null UsedMoney plus 250 gives 250.
                            deptYearBudget.UsedMoney = (deptYearBudget.UsedMoney.IsNullOrDBNull() ? 0 : deptYearBudget.UsedMoney) + (addSubPurPlanModel.UseAmount.IsNullOrDBNull() ? 0 : addSubPurPlanModel.UseAmount);
                            deptYearBudgetDal.Update(deptYearBudget);
                        }
                    }

                    //补充采购计划
                    if (operEnum == OperEnum.Add)
                    {
                        //采购计划编号的生成方式
                        DataTable lastCode = _addSubPurPlanDal.GetCode(addSubPurPlanModel.PurchasePlanId);
                        // GetCode is expected to return at least one row, since Rows[0] is read
                        // directly. A null "code" means this main plan has no supplementary plan
                        // yet.
                        if (!lastCode.Rows[0]["code"].IsNullOrDBNull())
                        {
                            string planCode = lastCode.Rows[0]["code"].ToString();
                            // The last two characters of the latest code are read as a number and
                            // incremented. For example, a latest code ending in "_03" gives 4.
                            // Non-digit endings make int.Parse throw, which rolls back the save.
                            int i = int.Parse(planCode.Substring(planCode.Length-2)) + 1;
                            // The new suffix is added to the code already held by the model,
                            // padded to at least two digits: base "X" with i = 4 becomes "X_04".
                            // The model must therefore arrive holding only the base code.
                            addSubPurPlanModel.AsPurchasePlanCode = addSubPurPlanModel.AsPurchasePlanCode + "_" + i.ToString("D2");
                        }
                        else
                        {
                            // First supplementary plan for this main plan: the suffix is "_01".
                            addSubPurPlanModel.AsPurchasePlanCode = addSubPurPlanModel.AsPurchasePlanCode + "_01";
                        }
                        // The insert result decides whether the budget block below runs.
                        insertSuccess = _addSubPurPlanDal.Insert(addSubPurPlanModel);
                    }
                    else if (operEnum == OperEnum.Update)
                    {
                        // Edits go through UpdateAddSubPlan rather than the full Update.
                        insertSuccess = _addSubPurPlanDal.UpdateAddSubPlan(addSubPurPlanModel);
                    }
                    else if (operEnum == OperEnum.Approve)
                    {
                        // Without AuditInfo nothing is written in the approve path and
                        // insertSuccess stays true.
                        if (AuditInfo != null)
                        {
                            // State "4" uses the full Update; any other state uses
                            // UpdateAddSubPlan. AddPLAudit picks between the two methods with the
                            // same rule.
                            if (addSubPurPlanModel.PurPlanState == "4")
                            {
                                insertSuccess = _addSubPurPlanDal.Update(addSubPurPlanModel);
                            }
                            else
                            {
                                insertSuccess = _addSubPurPlanDal.UpdateAddSubPlan(addSubPurPlanModel);
                            }
                        }
                    }

                    // The nested "!saveState &&" adds nothing, so this reads as: the previous
                    // write succeeded, the list is non-empty, and either this is a submit or the
                    // audit passed.
                    if (insertSuccess && budgetPurplanModelList != null && budgetPurplanModelList.Count > 0 && (saveState || (!saveState && AuditInfo.IsPass == YesNoEnum.Yes.GetHashCode().ToString())))
                    {
                        // Both DALs share the connection, so their writes fall inside the
                        // transaction begun at 475.
                        BudgetInfoDal _budgetInfoDal = new BudgetInfoDal(_addSubPurPlanDal.DataAccess);
                        BudgetPurplanDal _budgetPurplanDal = new BudgetPurplanDal(_addSubPurPlanDal.DataAccess);

                        //批量保存可能运行的采购范围和采购预算关系
                        foreach (BudgetPurplanModel model in budgetPurplanModelList)
                        {
                            // Reset for every row. curModel holds the stored version of a relation
                            // row before it is changed or deleted, so that its old reserved
                            // amounts can be given back to the budget.
                            BudgetInfoModel infoModel = null;
                            BudgetPurplanModel curModel = null;

                            // Exact match on the text of OperEnum.Add (not the StartsWith test
                            // used by the Insert and Update overloads): a new relation row gets a
                            // GUID key and is tied to this plan and its plan type.
                            if (model.RelationCode == OperEnum.Add.ToString())  //说明是新增的采购预算对象
                            {
                                //生成guid
                                model.RelationCode = Guid.NewGuid().ToString("N");
                                //该条采购计划对应得采购预算总表中该采购预算的编号
                                model.PurchasePlanId = addSubPurPlanModel.AsPurchasePlanId;
                                model.PurPlanType = addSubPurPlanModel.PurPlanType;
                                insertSuccess = _budgetPurplanDal.Insert(model);
                            }
                            else if (model.RelationCode == OperEnum.AddSelfChange.ToString())  //预算内容变更增加
                            {
                                //生成guid
                                model.RelationCode = Guid.NewGuid().ToString("N");
                                //该条采购计划对应得采购预算总表中该采购预算的编号
                                model.PurchasePlanId = addSubPurPlanModel.AsPurchasePlanId;
                                model.PurPlanType = addSubPurPlanModel.PurPlanType;
                                // The AddSelfChange marker also creates a new row, but with
                                // BudgetCode cleared.
                                model.BudgetCode = null;

                                insertSuccess = _budgetPurplanDal.Insert(model);
                            }
                            else if (model.RelationCode.EndsWith("DELETE"))  //预算内容变更删除
                            {
                                // Deletion markers take the form "<relationCode>&DELETE". A code
                                // ending in DELETE must contain '&'; otherwise temp[1] throws and
                                // the whole save is rolled back.
                                string[] temp = model.RelationCode.Split('&');
                                // Only a second segment of exactly "DELETE" triggers the removal;
                                // other codes ending in DELETE do nothing in this branch.
                                if (temp[1] == "DELETE")
                                {
                                    // The stored row is read before it is deleted, so its reserved
                                    // amounts are still known for the give-back below.
                                    curModel = _budgetPurplanDal.SelectOneByPrimary(temp[0]);
                                    _budgetPurplanDal.DeleteOneByPrimary(temp[0]);

                                    //回填
                                    if (curModel != null && saveState)
                                    {
                                        // The budget to credit is found by the incoming model's
                                        // BudgetCode, and only on a submit (saveState true).
                                        infoModel = _budgetInfoDal.SelectOneByPrimary(model.BudgetCode);
                                        if (infoModel != null)
                                        {
                                            if (curModel.MakeGoodsType.HasValue)
                                            {
                                                // Each reserved category is added back to the usable
                                                // balance. A null usable balance plus a value stays
                                                // null because of nullable arithmetic. Example:
                                                // UsableAmount 800 plus MakeAmount 200 gives 1000.
                                                infoModel.UsableGoodsType = infoModel.UsableGoodsType + curModel.MakeGoodsType;
                                            }
                                            if (curModel.MakeProjectType.HasValue)
                                            {

                                                infoModel.UsableProjectType = infoModel.UsableProjectType + curModel.MakeProjectType;
                                            }
                                            if (curModel.MakeServiceType.HasValue)
                                            {
                                                infoModel.UsableServiceType = infoModel.UsableServiceType + curModel.MakeServiceType;
                                            }
                                            if (curModel.MakeAmount.HasValue)
                                            {
                                                infoModel.UsableAmount = infoModel.UsableAmount + curModel.MakeAmount;
                                            }

                                            // The update result is not checked, so a failed budget
                                            // write does not stop the commit.
                                            _budgetInfoDal.Update(infoModel);
                                        }
                                    }
                                }
                            }
                            else                           //修改
                            {
                                // The stored version is kept before the update, so its reservation
                                // can be added back at 639 and the lines after it.
                                curModel = _budgetPurplanDal.SelectOneByPrimary(model.RelationCode);
                                // The result of the relation update feeds insertSuccess, but the
                                // budget info below is still adjusted whatever that result is.
                                insertSuccess = _budgetPurplanDal.Update(model);
                            }

                            //保存预算详细信息
                            if (model.FundType != null && !BaseDataBll.IsZJXZ004(model.FundType) && !BaseDataBll.IsZJXZ005(model.FundType))
                            {
                                // Runs only for rows whose FundType is set and for which both
                                // BaseDataBll.IsZJXZ004 and IsZJXZ005 are false. The BudgetCode
                                // must match a budget info row, because infoModel is dereferenced
                                // below without a null check.
                                infoModel = _budgetInfoDal.SelectOneByPrimary(model.BudgetCode);

                                // Deletion markers are skipped here because their amounts were
                                // already given back above.
                                if (!model.RelationCode.EndsWith("DELETE"))
                                {
                                    // The previous reservation per category; all four stay 0 for
                                    // new rows, because curModel is null for them.
                                    double tempGoods = 0.0;   //货物类
                                    double tempService = 0.0; //服务类
                                    double tempEquipment = 0.0;//设备类
                                    double tempAmount = 0.0;   //合计

                                    // For modified rows, each null Make value of the old version
                                    // counts as 0.
                                    if (curModel != null)
                                    {
                                        tempGoods = curModel.MakeGoodsType.HasValue ? curModel.MakeGoodsType.Value : 0.0;
                                        tempService = curModel.MakeServiceType.HasValue ? curModel.MakeServiceType.Value : 0.0;
                                        tempEquipment = curModel.MakeProjectType.HasValue ? curModel.MakeProjectType.Value : 0.0;
                                        tempAmount = curModel.MakeAmount.HasValue ? curModel.MakeAmount.Value : 0.0;
                                    }

                                    if (model.MakeGoodsType.HasValue)  //货物
                                    {
                                        // An empty usable balance starts from the budget's full
                                        // GoodsType amount before any change is applied.
                                        if (infoModel.UsableGoodsType.IsNullOrDBNull()) infoModel.UsableGoodsType = infoModel.GoodsType;
                                        //回填预算
                                        if (saveState)
                                        {
                                            // Submit: the old reservation is given back and the
                                            // new one is taken out. Example: usable 500, old 100,
                                            // new 150 gives 500 + 100 − 150 = 450.
                                            infoModel.UsableGoodsType = infoModel.UsableGoodsType + tempGoods - model.MakeGoodsType;
                                        }
                                        else
                                        {
                                            // Plain save: the new amount is taken out without
                                            // giving back an old one, so with usable 500 and new
                                            // 150 the result is 350.
                                            infoModel.UsableGoodsType = infoModel.UsableGoodsType - model.MakeGoodsType;
                                        }
                                    }
                                    if (model.MakeProjectType.HasValue) //设备
                                    {
                                        if (infoModel.UsableProjectType.IsNullOrDBNull()) infoModel.UsableProjectType = infoModel.ProjectType;
                                        //回填预算
                                        if (saveState)
                                        {
                                            infoModel.UsableProjectType = infoModel.UsableProjectType + tempEquipment - model.MakeProjectType;
                                        }
                                        else
                                        {
                                            infoModel.UsableProjectType = infoModel.UsableProjectType - model.MakeProjectType;
                                        }
                                    }
                                    if (model.MakeServiceType.HasValue) //服务
                                    {
                                        if (infoModel.UsableServiceType.IsNullOrDBNull()) infoModel.UsableServiceType = infoModel.ServiceType;
                                        //回填预算
                                        if (saveState)
                                        {
                                            infoModel.UsableServiceType = infoModel.UsableServiceType + tempService - model.MakeServiceType;
                                        }
                                        else
                                        {
                                            infoModel.UsableServiceType = infoModel.UsableServiceType - model.MakeServiceType;
                                        }
                                    }
                                    if (model.MakeAmount.HasValue)    //合计
                                    {
                                        // The amount total starts from GovPurTotalAmount when
                                        // empty. DeleteAddSubPurPlan falls back to
                                        // BudgetTotalAmount instead.
                                        if (infoModel.UsableAmount.IsNullOrDBNull()) infoModel.UsableAmount = infoModel.GovPurTotalAmount;
                                        //回填预算
                                        if (saveState)
                                        {
                                            infoModel.UsableAmount = infoModel.UsableAmount + tempAmount - model.MakeAmount;
                                        }
                                        else
                                        {
                                            infoModel.UsableAmount = infoModel.UsableAmount - model.MakeAmount;
                                        }
                                    }
                                    // Written once per relation row after all four categories
                                    // change; the result is not added to insertSuccess.
                                    _budgetInfoDal.Update(infoModel);
                                }
                            }
                        }
                    }

                    //审批信息
                    if (insertSuccess && operEnum == OperEnum.Approve && this.AuditInfo != null)
                    {
                        // The audit record is written only in the approve path and only after the
                        // plan and relation writes succeeded.
                        AuditInfoDal auditInfoDal = new AuditInfoDal(_addSubPurPlanDal.DataAccess);
                        insertSuccess = auditInfoDal.Insert(AuditInfo);
                    }

                    //退回 审批信息添加 预算金额回填
                    if (insertSuccess && operEnum == OperEnum.Approve && this.AuditInfo != null)
                    {
                        // Same guard as the audit block above. The order must exist, because its
                        // UntreatedCount is read without a null check; a missing order throws and
                        // the save becomes a rolled-back false.
                        PurchaseOrdersDal purchaseOrdersDal = new PurchaseOrdersDal(_addSubPurPlanDal.DataAccess);
                        PurchaseOrdersModel pPurchaseOrdersModel = purchaseOrdersDal.SelectOneByPrimary(pPurOrdersId);
                        // One pending item fewer on the order for each approval.
                        // UpdateAddPurPlanGradeAndState adds one back on a reject.
                        pPurchaseOrdersModel.UntreatedCount = pPurchaseOrdersModel.UntreatedCount - 1;
                        insertSuccess = purchaseOrdersDal.Update(pPurchaseOrdersModel); //更新订单信息
                        if (insertSuccess)
                        {
                            PurordPurplanDal purordPurplanDal = new PurordPurplanDal(_addSubPurPlanDal.DataAccess);
                            // The order-to-plan relation is looked up by plan id and order id, and
                            // the relation row must exist.
                            PurordPurplanModel purordPurplanModel = purordPurplanDal.SelectByPurchasePlanID(addSubPurPlanModel.AsPurchasePlanId, pPurOrdersId);

                            // Plan state "3" sets relation state "3", plan state "4" sets relation
                            // state "2", and any other plan state leaves the relation state
                            // unchanged but still writes it back.
                            if (addSubPurPlanModel.PurPlanState == "3")
                            {
                                purordPurplanModel.State = "3"; //退回
                            }
                            else if (addSubPurPlanModel.PurPlanState == "4")
                            {
                                purordPurplanModel.State = "2";  //拒绝
                            }
                            insertSuccess = purordPurplanDal.Update(purordPurplanModel);  //更新订单和采购计划的关联信息
                        }
                    }

                    if (insertSuccess)
                    {
                        // Commits only when the last recorded step succeeded; returnValue mirrors
                        // that outcome.
                        singleTransaction.Commit();
                    }
                    else
                    {
                        singleTransaction.Rollback();
                    }
                    returnValue = insertSuccess;
                }
                catch
                {
                    // Every exception is swallowed here: the caller only sees false, and the work
                    // is rolled back.
                    returnValue = false;
                    singleTransaction.Rollback();
                }
                finally
                {
                    // Closed without a check, which assumes the connection opened at 474 is still
                    // open.
                    _addSubPurPlanDal.DataAccess.Close();
                }
            }
            // False also covers the null-model case, where nothing was attempted.
            return returnValue;
        }

        /// <summary>
        /// 批量审批补充采购计划
        /// </summary>
        /// <param name="flag">标志位 是否是修改采购预算</param>
        /// <param name="pPurOrdersId">订单标志</param>
        /// <param name="list">补充采购计划列表</param>
        /// <param name="auditInfoModel">审批信息</param>
        /// <returns></returns>
        public bool AddPLAudit(bool flag, string pPurOrdersId, List<AddSubPurPlanModel> list, AuditInfoModel auditInfoModel)
        {
            // Same transaction shape as SaveDecentralize, but for a list of plans sharing one
            // audit decision.
            bool returnValue = false;
            // One transaction covers every plan in the list, so a rollback undoes the whole batch.
            SingleTransaction singleTransaction = new SingleTransaction(_addSubPurPlanDal.DataAccess);
            _addSubPurPlanDal.DataAccess.Open();
            singleTransaction.Begin();

            try
            {
                bool saveSuccess = true;
                // Plans are processed in list order. saveSuccess is reassigned at each step, and
                // the value left after the last plan decides between commit and rollback.
                for (int index = 0; index < list.Count; index++)
                {
                    AddSubPurPlanModel planModel = list[index];
                    //追加采购预算  采购预算预留本级金额
                    if (flag && auditInfoModel.IsPass == ((int)YesNoEnum.Yes).ToString())
                    {
                        // Same yearly budget logic as SaveDecentralize, applied for each plan when
                        // flag is true and the audit passed.
                        DeptYearBudgetDal deptYearBudgetDal = new DeptYearBudgetDal(_addSubPurPlanDal.DataAccess);
                        DeptYearBudgetModel deptYearBudget = deptYearBudgetDal.SelectOneByDeptYearType(planModel.Orgsign, planModel.PlanPurchaseTime.Value.Year.ToString(), "1");
                        if (deptYearBudget == null)  //采购预算申请第一次确认
                        {
                            deptYearBudget = new DeptYearBudgetModel();
                            deptYearBudget.DeptYearBudgetId = Guid.NewGuid().ToString("N");
                            deptYearBudget.Orgsign = planModel.Orgsign;
                            deptYearBudget.Year = planModel.PlanPurchaseTime.Value.Year.ToString();
                            deptYearBudget.UsedMoney = planModel.UseAmount;
                            deptYearBudget.Type = "1";  //政府采购自采
                            deptYearBudgetDal.Insert(deptYearBudget);
                        }
                        else  //继续追加采购预算预留本级金额
                        {
                            // Sums with .Value and treats nulls as 0. Example: UsedMoney 400 plus
                            // UseAmount 100 gives 500.
                            deptYearBudget.UsedMoney = (deptYearBudget.UsedMoney.IsNullOrDBNull() ? 0 : deptYearBudget.UsedMoney.Value) + (planModel.UseAmount.IsNullOrDBNull() ? 0 : planModel.UseAmount.Value);
                            deptYearBudgetDal.Update(deptYearBudget);
                        }
                    }

                    // The audit's TransactOperate sets the plan state: "3" gives state "4" and "2"
                    // gives state "3". Any other value keeps the state the model already has.
                    if (auditInfoModel.TransactOperate == "3")
                    {
                        planModel.PurPlanState = "4";
                    }
                    else if (auditInfoModel.TransactOperate == "2")
                    {
                        planModel.PurPlanState = "3";
                    }

                    // State "4" takes the full Update and other states take UpdateAddSubPlan, the
                    // same rule as the approve path of SaveDecentralize.
                    if (planModel.PurPlanState == "4")
                    {
                        saveSuccess = _addSubPurPlanDal.Update(planModel);
                    }
                    else
                    {
                        saveSuccess = _addSubPurPlanDal.UpdateAddSubPlan(planModel);
                    }

                    //审批信息
                    if (saveSuccess && auditInfoModel != null)
                    {
                        // The one audit object is reused for every plan: it gets a fresh GUID, the
                        // current plan id and type "2" before each insert, so after the call it
                        // holds the values of the last plan.
                        auditInfoModel.AuditInfoId = Guid.NewGuid().ToString("N");
                        auditInfoModel.PurchasePlanId = planModel.AsPurchasePlanId;
                        auditInfoModel.PurPlanType = "2";
                        AuditInfoDal auditInfoDal = new AuditInfoDal(_addSubPurPlanDal.DataAccess);
                        saveSuccess = auditInfoDal.Insert(auditInfoModel);
                    }
                }

                // Decided by the result of the final step of the last plan.
                if (saveSuccess)
                {
                    singleTransaction.Commit();
                }
                else
                {
                    singleTransaction.Rollback();
                }
                returnValue = saveSuccess;
            }
            catch
            {
                // Any exception rolls the batch back and is turned into a false result without
                // being rethrown.
                singleTransaction.Rollback();
                returnValue = false;
            }
            finally
            {
                _addSubPurPlanDal.DataAccess.Close();
            }
            return returnValue;
        }
        #endregion

        /// <summary>
        /// 保存采购计划状态（更新采购计划）
        /// </summary>
        /// <param name="addSubPurPlanModel">申报计划</param>
        /// <param name="pIsGradeOne">是否一级部门</param>
        /// <param name="operEnum">操作类型</param>
        /// <returns></returns>
        public bool SaveApprove(AddSubPurPlanModel addSubPurPlanModel,
            bool pIsGradeOne, OperEnum operEnum)
        {
            bool returnValue = false;
            if (addSubPurPlanModel != null)
            {
                SingleTransaction singleTransaction = new SingleTransaction(_addSubPurPlanDal.DataAccess);
                _addSubPurPlanDal.DataAccess.Open();
                singleTransaction.Begin();
                try
                {
                    bool insertSuccess = true;

                    if (insertSuccess)
                    {
                        singleTransaction.Commit();
                    }
                    else
                    {
                        singleTransaction.Rollback();
                    }
                    returnValue = insertSuccess;
                }
                catch(Exception)
                {
                    returnValue = false;
                    singleTransaction.Rollback();
                }
                finally
                {
                    _addSubPurPlanDal.DataAccess.Close();
                }
            }
            return returnValue;
        }

        #region 其他关联操作

        /// <summary>
        /// 根据采购申请ID，删除采购申请对应订单的关联表数据
        /// </summary>
        /// <param name="asPurchasePlanIds"></param>
        /// <returns></returns>
        public bool DeleteAddSubPurPlan(string asPurchasePlanIds)
        {
            // Stays false unless the plan deletion succeeds.
            bool returnvalue = false;

            // Budget give-back, relation deletion and plan deletion share this transaction.
            SingleTransaction tran = new SingleTransaction(_addSubPurPlanDal.DataAccess);
            _addSubPurPlanDal.DataAccess.Open();
            tran.Begin();
            try
            {
                BudgetPurplanDal budgetPurplanDal = new BudgetPurplanDal(_addSubPurPlanDal.DataAccess);
                BudgetInfoDal _budgetInfoDal = new BudgetInfoDal(_addSubPurPlanDal.DataAccess);

                // Finds the relation rows of every id in the string; how the string lists several
                // ids is decided by the DAL.
                DataTable dtBudgets = budgetPurplanDal.GetBudgetPurPlan(asPurchasePlanIds);
                if (dtBudgets != null && dtBudgets.Rows.Count > 0)
                {
                    BudgetInfoModel infoModel = null;
                    //回填
                    foreach (DataRow rowTemp in dtBudgets.Rows)
                    {
                        // Rows without a BUDGET_CODE reserve nothing from a budget and are
                        // skipped.
                        if (!rowTemp["BUDGET_CODE"].IsNullOrDBNull())
                        {
                            // An unknown budget code is skipped without an error.
                            infoModel = _budgetInfoDal.SelectOneByPrimary(rowTemp["BUDGET_CODE"].ToString());
                            if (infoModel != null)
                            {
                                // Empty usable balances start from the full amounts. The total
                                // falls back to BudgetTotalAmount, while each category uses .Value
                                // of its full amount, which throws when that amount is also null.
                                double UsableAmount = infoModel.UsableAmount.IsNullOrDBNull() ? infoModel.BudgetTotalAmount : infoModel.UsableAmount.Value;
                                double UsableGoodsType = infoModel.UsableGoodsType.IsNullOrDBNull() ? infoModel.GoodsType.Value : infoModel.UsableGoodsType.Value;
                                double UsableProjectType = infoModel.UsableProjectType.IsNullOrDBNull() ? infoModel.ProjectType.Value : infoModel.UsableProjectType.Value;
                                double UsableServiceType = infoModel.UsableServiceType.IsNullOrDBNull() ? infoModel.ServiceType.Value : infoModel.UsableServiceType.Value;

                                // Each reserved column is added back, with a null column counted
                                // as 0. Example: usable null, BudgetTotalAmount 5000, MAKE_AMOUNT
                                // "300" gives 5300.
                                infoModel.UsableAmount = UsableAmount + (rowTemp["MAKE_AMOUNT"].IsNullOrDBNull() ? 0 : Convert.ToDouble(rowTemp["MAKE_AMOUNT"].ToString()));
                                infoModel.UsableGoodsType = UsableGoodsType + (rowTemp["MAKE_GOODS_TYPE"].IsNullOrDBNull() ? 0 : Convert.ToDouble(rowTemp["MAKE_GOODS_TYPE"].ToString()));
                                infoModel.UsableProjectType = UsableProjectType + (rowTemp["MAKE_PROJECT_TYPE"].IsNullOrDBNull() ? 0 : Convert.ToDouble(rowTemp["MAKE_PROJECT_TYPE"].ToString()));
                                infoModel.UsableServiceType = UsableServiceType + (rowTemp["MAKE_SERVICE_TYPE"].IsNullOrDBNull() ? 0 : Convert.ToDouble(rowTemp["MAKE_SERVICE_TYPE"].ToString()));

                                _budgetInfoDal.Update(infoModel);
                            }
                        }
                    }

                    //删除采购范围和预算关联信息
                    returnvalue = budgetPurplanDal.DeleteByPurchasePlanIds(asPurchasePlanIds);
                }

                // The result of the plan deletion alone decides commit or rollback, because it
                // replaces the value returned by the relation deletion.
                returnvalue = _addSubPurPlanDal.DeleteAddSubPurPlan(asPurchasePlanIds);

                if (returnvalue)
                {
                    tran.Commit();
                }
                else
                {
                    tran.Rollback();
                }
            }
            catch (Exception ex)
            {
                // Rolls back and then rethrows, so callers see both the exception and the
                // rollback.
                tran.Rollback();
                returnvalue = false;
                throw ex;
            }
            finally
            {
                _addSubPurPlanDal.DataAccess.Close();
            }

            return returnvalue;
        }

        #endregion

        #region/*采购计划一级审批页面*/

        /// <summary>
        /// 修改补充采购计算状态
        /// </summary>
        /// <param name="asPurPlanIds">补充采购计划编号</param>
        /// <param name="purPlanState">补充采购计划修改后的状态</param>
        /// <returns></returns>
        public bool UpdatePlanState(string asPurPlanIds, string purPlanState)
        {
            bool returnValue = false;
            SingleTransaction tran = new SingleTransaction(_addSubPurPlanDal.DataAccess);
            _addSubPurPlanDal.DataAccess.Open();
            tran.Begin();
            try
            {
                // The id string can carry several plans; the DAL sets all of them to the one new
                // state inside this transaction.
                returnValue = _addSubPurPlanDal.UpdatePlanState(asPurPlanIds, purPlanState);
                if (returnValue)
                {
                    tran.Commit();
                }
            }
            catch (Exception ex)
            {
                tran.Rollback();
                returnValue = false;
                throw ex;
            }
            finally
            {
                _addSubPurPlanDal.DataAccess.Close();
            }
            return returnValue;
        }
        #endregion

        #region/**采购计划追加采购查询转出（追加采购计划）***/
        /// <summary>
        /// 采购计划追加采购查询转出中查询所有记录
        /// </summary>
        /// <param name="PurUnitId"></param>
        /// <returns></returns>
        public DataTable GetAllAddtionPlanByPurUnitCode(string PurUnitId)
        {
            // Lists every plan linked to the given purchasing unit.
            return _addSubPurPlanDal.GetAllAddtionPlanByPurUnitCode(PurUnitId);
        }

        /// <summary>
        /// 采购计划追加采购查询转出中根据条件查询记录
        /// </summary>
        /// <param name="purchasePlanInfo"></param>
        /// <param name="detBegin"></param>
        /// <param name="detEnd"></param>
        /// <param name="type"></param>
        /// <param name="purUnit"></param>
        /// <param name="detReportBegin"></param>
        /// <param name="detReportEnd"></param>
        /// <returns></returns>
        public DataTable GetAllAddtionPlanByCondition(
            PurchasePlanModel purchasePlanInfo, string detBegin, string detEnd, string type, PurchaseUnitModel purUnit,
            string detReportBegin, string detReportEnd)
        {
            // The date ranges arrive as strings and are passed as given, along with the main plan
            // filter object and the unit.
            return _addSubPurPlanDal.GetAllAddtionPlanByCondition(purchasePlanInfo, detBegin, detEnd, type, purUnit,
                detReportBegin, detReportEnd);
        }

        /// <summary>
        /// 根据采购单位编码查询采购计划
        /// </summary>
        /// <param name="unitCode">采购单位编码</param>
        /// <returns></returns>
        public DataTable SelectSubPurPlanByCrentUnitCode(string unitCode)
        {
            // Filtering by the current unit code is done entirely in the DAL.
            return _addSubPurPlanDal.SelectSubPurPlanByCrentUnitCode(unitCode);
        }

        /// <summary>
        /// 采购计划追加采购查询转出中根据条件查询记录
        /// </summary>
        /// <param name="PurUnitId"></param>
        /// <param name="asPurchasePlanCode"></param>
        /// <param name="purMet"></param>
        /// <param name="purForm"></param>
        /// <param name="orgForm"></param>
        /// <param name="detBegin"></param>
        /// <param name="detEnd"></param>
        /// <returns></returns>
        public DataTable SelectAddtionPlanByGivenCondition(string PurUnitId, string asPurchasePlanCode,
            string purMet, string purForm, string orgForm, string detBegin, string detEnd)
        {
            // Date bounds are strings here, not DateTime?, and are forwarded unchanged.
            return _addSubPurPlanDal.SelectAddtionPlanByGivenCondition(PurUnitId, asPurchasePlanCode,
                purMet, purForm, orgForm, detBegin, detEnd);
        } 
        #endregion

        #region 计划申报

        /// <summary>
        /// 计划申报明细查询
        /// </summary>
        /// <param name="ordersId"></param>
        /// <returns></returns>
        public DataTable SelectAllByOrdersCord(string pParentOrgId, string pUnitOrgId, string ordersId, bool isDirector, int state)
        {
            // The director flag and the numeric state are passed through to steer the DAL query.
            return _addSubPurPlanDal.SelectAllByOrdersCord(pParentOrgId, pUnitOrgId, ordersId, isDirector, state);
        }


        /// <summary>
        /// 计划申报查询（采购计划查询）
        /// </summary>
        /// <param name="ordersCodes"></param>
        /// <returns></returns>
        public DataTable SelectAllOnlyByOrdersCord(string ordersCodes)
        {
            // Several order codes travel in one string.
            return _addSubPurPlanDal.SelectAllOnlyByOrdersCord(ordersCodes);
        }

        #endregion


        #region/***退回补充采购计划中查询记录***/

        /// <summary>
        /// 退回补充采购计划中查询记录
        /// </summary>
        /// <param name="asPurPlanCode"></param>
        /// <param name="purItemName"></param>
        /// <param name="startPurPlanDate"></param>
        /// <param name="endPurPlanDate"></param>
        /// <param name="orgForm"></param>
        /// <param name="purMet"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="purUnitId"></param>
        /// <param name="purPlanState"></param>
        /// <param name="role"></param>
        /// <returns></returns>
        public DataTable GetSendBacklist(
            string asPurPlanCode, string purItemName, DateTime? startPurPlanDate, DateTime? endPurPlanDate,
            string orgForm, string purMet, DateTime? startDate, DateTime? endDate, string purUnitId, string purPlanState, int role)
        {
            // The role number is forwarded with the filters; what it changes is decided by the DAL
            // query.
            return _addSubPurPlanDal.GetSendBacklist(
                asPurPlanCode, purItemName, startPurPlanDate, endPurPlanDate, orgForm, purMet, startDate, endDate, purUnitId, purPlanState, role);
        }

        /// <summary>
        /// 批量将待退回采购计划修改为退回状态
        /// </summary>
        /// <param name="addSubPurPlanIds"></param>
        /// <returns></returns>
        public bool UpdateWaitSendBackToSendBackPL(List<string> addSubPurPlanIds)
        {
            // Starts true, so a null or empty list commits an empty transaction and returns true.
            bool isSuccess = true;
            try
            {
                _addSubPurPlanDal.DataAccess.Open();
                // Uses the transaction object owned by the DAL (Tran) instead of a new
                // SingleTransaction; both sit on the same connection.
                _addSubPurPlanDal.Tran.Begin();
                if (addSubPurPlanIds != null && addSubPurPlanIds.Count > 0)
                {
                    AddSubPurPlanModel addSubPurPlanModel;
                    foreach (string addSubPurPlanId in addSubPurPlanIds)
                    {
                        // Unknown ids are skipped. Once an update fails, later rows are still read
                        // but no longer updated, and the batch is rolled back.
                        addSubPurPlanModel = _addSubPurPlanDal.SelectOneByPrimary(addSubPurPlanId);
                        if (isSuccess && addSubPurPlanModel != null)
                        {
                            // Every found plan goes to state "4", the same state ImportReturnData
                            // sets for returned plans.
                            addSubPurPlanModel.PurPlanState = "4";
                            isSuccess = _addSubPurPlanDal.Update(addSubPurPlanModel);
                        }
                    }
                }
                if (isSuccess)
                {
                    _addSubPurPlanDal.Tran.Commit();
                }
                else
                {
                    _addSubPurPlanDal.Tran.Rollback();
                }
            }
            catch (Exception ex)
            {
                // Marks failure and rolls back before rethrowing.
                isSuccess = false;
                _addSubPurPlanDal.Tran.Rollback();
                throw ex;
            }
            finally
            {
                _addSubPurPlanDal.DataAccess.Close();
            }

            return isSuccess;
        }
        #endregion

        /// <summary>
        /// 根据合同编号更新合同状态
        /// </summary>
        /// <param name="contractCode">合同编号</param>
        /// <param name="state">状态</param>
        /// <returns>操作成功返回true，否则返回false</returns>
        public bool UpdateStateBySelectedCodes(List<string> contractCode, ProcurePlanStateEnum state, string currentPurUnitCode)
        {
            // Despite the contract wording in the docs, this goes to the plan DAL with the
            // selected codes, the target state and the current unit code.
            return _addSubPurPlanDal.UpdateStateBySelectedCodes(contractCode, state, currentPurUnitCode);
        }

        #region 审批计划追加项目

        /// <summary>
        /// 采购计划一级复核的补充采购计划审批中查看
        /// </summary>
        /// <param name="unitName"></param>
        /// <param name="Sign_Date_Begin"></param>
        /// <param name="Sign_Date_End"></param>
        /// <param name="pur_met"></param>
        /// <param name="org_form"></param>
        /// <param name="ORG_NAME"></param>
        /// <param name="isDirector"></param>
        /// <param name="pIsGridOne"></param>
        /// <param name="pParentOrgCode"></param>
        /// <param name="pPurUnitCode"></param>
        /// <returns></returns>
        public DataTable SelectAllAdditionListByCondition(
            string unitName, DateTime? Sign_Date_Begin, DateTime? Sign_Date_End,
            string pur_met, string org_form, string ORG_NAME, bool isDirector,
            bool pIsGridOne, string pParentOrgCode, string pPurUnitCode)
        {
            // Ten filters, including the director and grade-one flags, are passed unchanged.
            return _addSubPurPlanDal.SelectAllAdditionListByCondition(
                unitName, Sign_Date_Begin, Sign_Date_End,
                pur_met, org_form, ORG_NAME, isDirector,
                pIsGridOne, pParentOrgCode, pPurUnitCode);
        }

        /// <summary>
        /// 审批计划追加项目中采购计划审批（修改申报计划）
        /// </summary>
        /// <param name="pDataRowList"></param>
        /// <param name="pProcurePlanStateEnum"></param>
        /// <param name="pIsGradeOne"></param>
        /// <param name="pProcurePlanOperEnum"></param>
        /// <param name="pCurrentOrgId"></param>
        /// <returns></returns>
        public bool UpdateAddPurPlanGradeAndState(List<DataRow> pDataRowList,
            ProcurePlanStateEnum pProcurePlanStateEnum, bool pIsGradeOne, ProcurePlanOperEnum pProcurePlanOperEnum, string pCurrentOrgId)
        {
            bool isSuccess = true;
            ProcurePlanState procurePlanState = new ProcurePlanState();
            // The next state is worked out once from the current state, the operation and the
            // grade, and is then applied to every row.
            procurePlanState.SelectNextState(pProcurePlanStateEnum, pProcurePlanOperEnum, pIsGradeOne);
            // A null or empty row list returns true without opening the connection.
            if (pDataRowList != null && pDataRowList.Count > 0)
            {
                try
                {
                    _addSubPurPlanDal.DataAccess.Open();
                    _addSubPurPlanDal.Tran.Begin();
                    // Built once before the loop and reused for the grade-one yearly budget step
                    // of every row.
                    DeptYearBudgetDal deptYearBudgetDal = new DeptYearBudgetDal(_addSubPurPlanDal.DataAccess);
                    foreach (DataRow dr in pDataRowList)
                    {
                        // Each row must have an AS_PURCHASE_PLAN_ID column. Rows whose plan is not
                        // found skip the state update but still go through the steps below.
                        AddSubPurPlanModel addSubPurPlanModel = _addSubPurPlanDal.SelectOneByPrimary(dr["AS_PURCHASE_PLAN_ID"].ToString());
                        if (isSuccess && addSubPurPlanModel != null)
                        {
                            // The enum value is stored as its number in text form.
                            addSubPurPlanModel.PurPlanState = ((int)procurePlanState.PurPlanState).ToString();
                            isSuccess = _addSubPurPlanDal.Update(addSubPurPlanModel);
                        }

                        //新添加采购订单与计划申报编号关联表
                        if (isSuccess && pProcurePlanOperEnum == ProcurePlanOperEnum.Reject)
                        {
                            // Reject only: the plan's order gets one more pending item, the
                            // reverse of the decrement done in the approve path of
                            // SaveDecentralize.
                            PurchaseOrdersBll purchaseOrdersBll = new PurchaseOrdersBll();
                            PurchaseOrdersModel purchaseOrdersModel = null;//订单列表
                            //得到对应的该计划对应的订单
                            purchaseOrdersModel = purchaseOrdersBll.SelectOrdersByPurchasePlanID(dr["AS_PURCHASE_PLAN_ID"].ToString(), pCurrentOrgId);
                            // The order must exist for this plan and organisation, because
                            // UntreatedCount is read without a null check; a missing order makes
                            // the catch return false.
                            purchaseOrdersModel.UntreatedCount = purchaseOrdersModel.UntreatedCount + 1;
                            isSuccess = purchaseOrdersBll.Update(purchaseOrdersModel);

                            PurordPurplanBll purordPurplanBLL = new PurordPurplanBll();
                            PurordPurplanModel purordPurplanModel = null;
                            //得到订单对应的采购计划申报
                            purordPurplanModel = purordPurplanBLL.SelectByPurchasePlanID(dr["AS_PURCHASE_PLAN_ID"].ToString(), purchaseOrdersModel.PurOrdersId);
                            // Relation state "1" is the value SelectExportData keeps when it picks
                            // the plans to report.
                            purordPurplanModel.State = "1"; //处理该订单关联采购计划
                            isSuccess = purordPurplanBLL.Update(purordPurplanModel);
                        }

                        BudgetInfoDal budgetInfoDal;
                        BudgetPurplanDal budgetPurplanDal;
                        List<BudgetPurplanModel> budgetPurPlan;
                        BudgetInfoModel budgetInfo = null;//采购预算
                        if (isSuccess)
                        {
                            budgetInfoDal = new BudgetInfoDal(_addSubPurPlanDal.DataAccess);
                            budgetPurplanDal = new BudgetPurplanDal(_addSubPurPlanDal.DataAccess);
                            budgetPurPlan = budgetPurplanDal.SelectAllByPurchasePlanId1(dr["AS_PURCHASE_PLAN_ID"].ToString());
                            // Lists the plan's relation rows; each one must point at an existing
                            // budget info row, because budgetInfo is dereferenced without a null
                            // check.
                            foreach (BudgetPurplanModel item in budgetPurPlan)
                            {
                                budgetInfo = null;
                                budgetInfo = budgetInfoDal.SelectOneByPrimary(item.BudgetCode);
                                // Rows of the two FundType kinds picked out by IsZJXZ004 and
                                // IsZJXZ005 are left alone; for the others each reserved category
                                // is added onto the loaded BudgetInfoModel.
                                if (BaseDataBll.IsZJXZ004(item.FundType) || BaseDataBll.IsZJXZ005(item.FundType))
                                {

                                }
                                else
                                {
                                    if (item.MakeGoodsType.HasValue)
                                    {
                                        budgetInfo.UsableGoodsType = budgetInfo.UsableGoodsType + item.MakeGoodsType;
                                    }
                                    if (item.MakeProjectType.HasValue)
                                    {
                                        budgetInfo.UsableProjectType = budgetInfo.UsableProjectType + item.MakeProjectType;
                                    }
                                    if (item.MakeServiceType.HasValue)
                                    {
                                        budgetInfo.UsableServiceType = budgetInfo.UsableServiceType + item.MakeServiceType;
                                    }
                                    if (item.MakeAmount.HasValue)
                                    {
                                        budgetInfo.UsableAmount = budgetInfo.UsableAmount + item.MakeAmount;
                                    }
                                }
                            }
                        }

                        //增加采购申请计划申报
                        if (isSuccess && pIsGradeOne)
                        {
                            // Grade-one only: the yearly department budget record (type "1") for
                            // the plan's organisation and purchase year. The plan must have been
                            // found and must have a PlanPurchaseTime.
                            DeptYearBudgetModel deptYearBudget = deptYearBudgetDal.SelectOneByDeptYearType(
                                addSubPurPlanModel.Orgsign,
                                addSubPurPlanModel.PlanPurchaseTime.Value.Year.ToString(),
                                "1");
                            // With no record yet, one is created holding UseAmount, whatever the
                            // operation is.
                            if (deptYearBudget.IsNullOrDBNull())  //采购预算申请第一次确认
                            {
                                deptYearBudget = new DeptYearBudgetModel();
                                deptYearBudget.DeptYearBudgetId = Guid.NewGuid().ToString("N");
                                deptYearBudget.Orgsign = addSubPurPlanModel.Orgsign;
                                deptYearBudget.Year = addSubPurPlanModel.PlanPurchaseTime.Value.Year.ToString();
                                deptYearBudget.UsedMoney = addSubPurPlanModel.UseAmount;
                                deptYearBudget.Type = "1";  //政府采购自采
                                deptYearBudgetDal.Insert(deptYearBudget);
                            }
                            else  //继续追加采购预算预留本级金额
                            {
                                if (pProcurePlanOperEnum == ProcurePlanOperEnum.Reject)
                                {
                                    // Reject subtracts the plan's amount and any other operation
                                    // adds it. Example: UsedMoney 1000 and UseAmount 250 give 750
                                    // on reject and 1250 otherwise.
                                    deptYearBudget.UsedMoney = (deptYearBudget.UsedMoney.IsNullOrDBNull() ? 0 : deptYearBudget.UsedMoney) - (addSubPurPlanModel.UseAmount.IsNullOrDBNull() ? 0 : addSubPurPlanModel.UseAmount);
                                }
                                else
                                {
                                    deptYearBudget.UsedMoney = (deptYearBudget.UsedMoney.IsNullOrDBNull() ? 0 : deptYearBudget.UsedMoney) + (addSubPurPlanModel.UseAmount.IsNullOrDBNull() ? 0 : addSubPurPlanModel.UseAmount);
                                }
                                deptYearBudgetDal.Update(deptYearBudget);
                            }
                        }
                    }
                    // Commits only when the last step succeeded.
                    if (isSuccess)
                    {
                        _addSubPurPlanDal.Tran.Commit();
                    }
                    else
                    {
                        _addSubPurPlanDal.Tran.Rollback();
                    }
                }
                catch
                {
                    // Exceptions are swallowed here; the caller only gets false.
                    isSuccess = false;
                    _addSubPurPlanDal.Tran.Rollback();
                }
                finally
                {
                    _addSubPurPlanDal.DataAccess.Close();
                }
            }
            return isSuccess;
        } 
        #endregion

        /// <summary>
        /// 更新对应采购需求数量
        /// </summary>
        /// <param name="purchaseID"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public bool UpdatePurchaseCountBySelectedCodes(string purchaseID,int count)
        {
            // Sets the count for the given purchase id.
            return _addSubPurPlanDal.UpdatePurchaseCountBySelectedCodes(purchaseID, count);
        }

        public DataTable SelectAllReportedByFirstMinistriesCondition(string ordersCode)
        {
            // Looks up reported items for the order code.
            return _addSubPurPlanDal.SelectAllReportedByFirstMinistriesCondition(ordersCode);
        }

        public DataTable SelectAllByGivenCondition(string ordersId, string addPurchaseCode, string purItemName, DateTime? purchase_Date_Begin, DateTime? purchase_Date_End, string orgForm, string purMet,
                       DateTime? Compile_Date_Begin, DateTime? Compile_Date_End, string state)
        {
            // Ten filters are passed as given.
            return _addSubPurPlanDal.SelectAllByGivenCondition(ordersId, addPurchaseCode, purItemName, purchase_Date_Begin, purchase_Date_End, orgForm, purMet, Compile_Date_Begin, Compile_Date_End, state);
        }

        #region 导入导出相关（追加采购上报）

        /// <summary>
        /// 查出要导出的数据
        /// </summary>
        /// <param name="orderId">要导出数据的订单ID</param>
        /// <returns></returns>
        public AddSubPurPlanData SelectExportData(string orderId)
        {
            try
            {
                // The package is filled step by step; an early return below gives null instead of
                // a partial package.
                var data = new AddSubPurPlanData();
                _addSubPurPlanDal.DataAccess.Open();
                PurchaseOrdersDal purchaseOrdersDal = new PurchaseOrdersDal(_addSubPurPlanDal.DataAccess);

                #region 領取订单
                // An unknown order id returns null; the finally block still closes the connection.
                var order = purchaseOrdersDal.SelectOneByPrimary(orderId);
                if (order == null)
                {
                    return null;
                }
                data.PurchaseOrdersList = new List<PurchaseOrdersModel>();
                data.PurchaseOrdersList.Add(order);
                #endregion
                #region 查询采购计划订单关联值的状态
                PurordPurplanDal purplanDal = new PurordPurplanDal(_addSubPurPlanDal.DataAccess);
                // Only order-to-plan relations in state "1" are exported.
                data.PurordPurplanList = purplanDal.SelectAllByPurOrdersId(orderId).FindAll(
                    m=>m.State=="1");
                #endregion
                // Nothing to report returns null. After this guard, the order's plans are kept
                // only if some state-"1" relation's PurchasePlanId equals their AsPurchasePlanId.
                if(data.PurordPurplanList==null || data.PurordPurplanList.Count==0)
                {
                    return null;
                }
                #region 附加采购计划列表

                //附加采购计划列表
                data.AddSubPurPlanList = _addSubPurPlanDal.SelectModelsByOrderId(orderId).FindAll((m) => data.PurordPurplanList.Exists((relation) => relation.PurchasePlanId == m.AsPurchasePlanId));

                #endregion

                // Runs while the connection opened at 1369 is still open; the called method does
                // not open one itself.
                SelectExportDataWithoutAddSubPurPlan(data);
                return data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (!_addSubPurPlanDal.DataAccess.IsClosed)
                {
                    _addSubPurPlanDal.DataAccess.Close();
                }
            }
        }


        /// <summary>
        /// Needs data.AddSubPurPlanList to be non-null and the shared connection to be open
        /// already, as SelectExportData arranges.
        /// </summary>
        public void SelectExportDataWithoutAddSubPurPlan(AddSubPurPlanData data)
        {
            try
            {
                BudgetPurplanDal budgetPurplanDal = new BudgetPurplanDal(_addSubPurPlanDal.DataAccess);
                BudgetInfoDal budgetInfoDal = new BudgetInfoDal(_addSubPurPlanDal.DataAccess);
                List<BudgetPurplanModel> budgetPurplan;
                List<string> budgetCodes;
                List<BudgetInfoModel> budgetInfo;

                #region 采购预算
                //得到相关的采购预算
                foreach (AddSubPurPlanModel plan in data.AddSubPurPlanList)
                {
                    // Relation rows for each plan. Plans without any are skipped, and the budget
                    // lists are created only when needed, so they stay null when nothing is found.
                    budgetPurplan = budgetPurplanDal.SelectByPurchasePlanId(plan.AsPurchasePlanId);
                    if (budgetPurplan == null || budgetPurplan.Count == 0) continue;
                    if (data.BudgetPurplanList == null)
                    {
                        data.BudgetPurplanList = new List<BudgetPurplanModel>();
                    }
                    data.BudgetPurplanList.AddRange(budgetPurplan);

                    // Collects the budget codes of this plan's relation rows for one batched
                    // lookup.
                    budgetCodes = budgetPurplan.ConvertAll<string>(m => m.BudgetCode);
                    // Only budget info rows whose IsImport is "1" are exported; a plan's relation
                    // rows are still exported when none of its budgets qualify.
                    budgetInfo = budgetInfoDal.SelectByBudgetCodes(budgetCodes).FindAll(m => m.IsImport == "1");
                    // Two plans that point at the same budget code each add that budget info, so
                    // it can appear twice in BudgetInfoList.
                    if (budgetInfo == null || budgetInfo.Count == 0) continue;//文件中不包含普通采购预算，不返回预算数据
                    if (data.BudgetInfoList == null)
                    {
                        data.BudgetInfoList = new List<BudgetInfoModel>();
                    }
                    // Rows are appended per plan, in plan order.
                    data.BudgetInfoList.AddRange(budgetInfo);
                }
                #endregion
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 导入采购申请
        /// </summary>
        /// <param name="data">数据</param>
        /// <param name="conflictPlanList">返回上级已经在订单中的计划项</param>
        /// <param name="ignoreConflictPlan">是否忽略冲突的上级已经在订单中的计划项（true忽略 false覆盖）</param>
        public void ImportReportData(AddSubPurPlanData data, List<AddSubPurPlanModel> conflictPlanList, bool ignoreConflictPlan)
        {

            // A null package is rejected before any connection is opened.
            if (data == null)
            {
                throw new ArgumentNullException("data", "导入数据不能为空。");
            }

            // Declared outside the try block so the catch can roll back only when the transaction
            // object exists.
            SingleTransaction tran = null;
            try
            {
                tran = new SingleTransaction(_addSubPurPlanDal.DataAccess);
                _addSubPurPlanDal.DataAccess.Open();
                tran.Begin();

                PurchaseOrdersDal purchaseDal = new PurchaseOrdersDal(_addSubPurPlanDal.DataAccess);
                BudgetInfoDal budgetInfoDal = new BudgetInfoDal(_addSubPurPlanDal.DataAccess);
                PurchasePlanDal planDal = new PurchasePlanDal(_addSubPurPlanDal.DataAccess);
                PurordPurplanDal optDal = new PurordPurplanDal(_addSubPurPlanDal.DataAccess);
                BudgetPurplanDal budgetPurplanDal=new BudgetPurplanDal(_addSubPurPlanDal.DataAccess);

                #region  导入请购订单
                // Orders are inserted without an existence check. ValidReportOrder returns 1 when
                // an order already exists, and it is the step run before this import.
                if (data.PurchaseOrdersList != null && data.PurchaseOrdersList.Count > 0)
                {
                    foreach (PurchaseOrdersModel order in data.PurchaseOrdersList)
                    {
                        purchaseDal.Insert(order);
                    }
                }
                #endregion

                #region  导入采购申请相关的采购预算
                BudgetInfoModel infoExist;
                BudgetPurplanModel budgetPurplan;
                // BudgetInfoList and BudgetPurplanList are iterated without null checks, so both
                // must be non-null, even if empty.
                foreach (BudgetInfoModel model in data.BudgetInfoList)
                {
                    // A budget info row is tied to a plan through the first relation row with the
                    // same BudgetCode.
                    budgetPurplan = data.BudgetPurplanList.Find(m => m.BudgetCode == model.BudgetCode);

                    // With ignoreConflictPlan, budget info is skipped when its plan is in the
                    // conflict list; without it, conflicting plans' budgets are written too.
                    if (ignoreConflictPlan && conflictPlanList != null && budgetPurplan != null && conflictPlanList.Exists(plan => plan.AsPurchasePlanId == budgetPurplan.PurchasePlanId))
                    {
                        continue;
                    }

                    // Upsert by BudgetCode: insert when absent, otherwise overwrite with the
                    // imported values.
                    infoExist = budgetInfoDal.SelectOneByPrimary(model.BudgetCode);
                    if (infoExist == null)
                    {
                        budgetInfoDal.Insert(model);
                    }
                    else
                    {
                        budgetInfoDal.Update(model);
                    }
                }
                #endregion

                #region  导入追加采购申请
                AddSubPurPlanModel planExist;
                foreach (AddSubPurPlanModel addSubPurPlan in data.AddSubPurPlanList)
                {
                    // Every imported plan is stamped with the import time, including conflicting
                    // plans that get overwritten.
                    addSubPurPlan.ImportDate = DateTime.Now;
                    // Conflicting plans are either overwritten (ignoreConflictPlan false) or left
                    // as they are (true); in both cases the checks below are skipped.
                    if (conflictPlanList != null && conflictPlanList.Exists(plan => plan.AsPurchasePlanId == addSubPurPlan.AsPurchasePlanId))
                    {
                        if (!ignoreConflictPlan)
                        {
                            _addSubPurPlanDal.Update(addSubPurPlan);
                        }
                        continue;
                    }

                    //验证是否存在计划
                    if (planDal.SelectOneByPrimary(addSubPurPlan.PurchasePlanId) == null)
                    {
                        // A non-conflicting plan needs its main plan in the database already.
                        // Otherwise this throws with the main plan id and type Add, and the catch
                        // logs it and rolls everything back.
                        throw new MissingPurPlanException("数据库中缺少相应的采购申请项。") { PurPlanID = addSubPurPlan.PurchasePlanId, PurPlanType = PurPlanTypeEnum.Add };
                    }

                    // Upsert of the plan itself, keyed by AsPurchasePlanId.
                    planExist = _addSubPurPlanDal.SelectOneByPrimary(addSubPurPlan.AsPurchasePlanId);
                    if (planExist == null)
                    {
                        _addSubPurPlanDal.Insert(addSubPurPlan);
                    }
                    else
                    {
                        _addSubPurPlanDal.Update(addSubPurPlan);
                        // An existing plan loses its old relation rows, so the imported relations
                        // written at 1566 replace them instead of mixing with them.
                        budgetPurplanDal.DeleteByPurchasePlanId(addSubPurPlan.AsPurchasePlanId);
                    }
                }
                #endregion

                #region  导入采购订单关联数据
                // Order-to-plan relations are upserted by RelationId with no conflict filtering.
                if (data.PurordPurplanList != null && data.PurordPurplanList.Count > 0)
                {
                    foreach (PurordPurplanModel relationship in data.PurordPurplanList)
                    {
                        var optValue = optDal.SelectOneByPrimary(relationship.RelationId);
                        if (optValue == null)
                        {
                            optDal.Insert(relationship);
                        }
                        else
                        {
                            optDal.Update(relationship);
                        }
                    }
                }
                #endregion

                #region  导入采购范围
                // Relation rows are upserted by RelationCode, skipping conflicting plans only when
                // ignoreConflictPlan is set.
                foreach (BudgetPurplanModel  item in data.BudgetPurplanList)
                {
                    if (ignoreConflictPlan && conflictPlanList != null && conflictPlanList.Exists(plan => plan.AsPurchasePlanId == item.PurchasePlanId))
                    {
                        continue;
                    }

                    if (budgetPurplanDal.SelectOneByPrimary(item.RelationCode) != null) 
                    {
                        budgetPurplanDal.Update(item);
                    }
                    else
                    {
                        budgetPurplanDal.Insert(item);
                    }
                }
                #endregion

                // One commit covers the orders, budgets, plans and relations.
                tran.Commit();
            }
            catch (Exception ex)
            {
                if (tran != null)
                {
                    tran.Rollback();
                }
                // The failure is logged under the "Import" logger before the rollback is reported
                // by rethrowing.
                LogHelper lh = LogHelper.Createinstance("Import");
                lh.ErrorFormatted("导入（上报）追加采购申请失败！\r\n{0}", ex);
                throw ex;
            }
            finally
            {
                if (!_addSubPurPlanDal.DataAccess.IsClosed)
                {
                    _addSubPurPlanDal.DataAccess.Close();
                }
            }
        }

        /// <summary>
        /// 验证上报采购订单合法性
        /// </summary>
        /// <param name="data">所有的包含在订单中的采购申请项列表</param>
        /// <param name="conflictPlanList">冲突的采购申请项列表（上级已经将数据上报）</param>
        /// <returns>0表示验证通过；1表示订单编号已在数据库中存在；2表示订单包含的采购申请项在数据库中存在</returns>
        public int ValidReportOrder(AddSubPurPlanData data, out List<AddSubPurPlanModel> conflictPlanList)
        {
            // A null package and a package without orders are both rejected before the database is
            // touched.
            if (data == null)
            {
                throw new ArgumentNullException("data", "导入数据不能为空。");
            }

            if (data.PurchaseOrdersList == null || data.PurchaseOrdersList.Count == 0)
            {
                throw new ArgumentOutOfRangeException("data", "导入数据中不存在单信息。");
            }

            // Assigned before the try block, so the out list is set on every return, including the
            // early return of 1.
            conflictPlanList = new List<AddSubPurPlanModel>();
            int rst;
            try
            {
                // Only reads are done here, so no transaction is begun.
                _addSubPurPlanDal.DataAccess.Open();
                PurchaseOrdersDal orderDal = new PurchaseOrdersDal(_addSubPurPlanDal.DataAccess);
                PurchaseOrdersModel orderExist;
                List<PurordPurplanModel> relationGroup;
                foreach (PurchaseOrdersModel order in data.PurchaseOrdersList)
                {
                    // An order that already exists ends the check at once with 1; conflicts found
                    // for earlier orders are still in the out list.
                    orderExist = orderDal.SelectOneByPrimary(order.PurOrdersId);
                    if (orderExist != null)
                    {
                        rst = 1;//存在
                        return rst;
                    }
                    // Without any relation data no plan can conflict, so the order is only checked
                    // for existence.
                    if (data.PurordPurplanList == null || data.PurordPurplanList.Count == 0)
                    {
                        continue;//没有关系数据，跳过当前订单
                    }
                    // The relations of this order give the plan ids to check.
                    relationGroup = data.PurordPurplanList.FindAll(n => n.PurOrdersId == order.PurOrdersId);
                    if (relationGroup == null || relationGroup.Count == 0)
                    {
                        continue;//跳过当前订单
                    }
                    // Relation PurchasePlanId values are matched against AsPurchasePlanId of the
                    // imported plans.
                    var planId = relationGroup.ConvertAll<string>(pp => pp.PurchasePlanId);
                    var plans = data.AddSubPurPlanList.FindAll(aspp => planId.Contains(aspp.AsPurchasePlanId));
                    AddSubPurPlanModel model;
                    foreach (AddSubPurPlanModel item in plans)
                    {
                        // A plan absent from the database is not a conflict.
                        model = _addSubPurPlanDal.SelectOneByPrimary(item.AsPurchasePlanId);
                        if (model == null)
                        {
                            continue;//没有冲突
                        }
                        // A stored plan in state "4" may be overwritten and does not count as a
                        // conflict.
                        if (model.PurPlanState == "4")
                        {
                            continue;//等待修订，不算冲突
                        }
                        // The stored model is listed, not the imported one; ImportReportData only
                        // compares ids, so either works there.
                        conflictPlanList.Add(model);
                    }

                }
                // Example: two plans, one absent from the database and one stored in state "2",
                // give one conflict and a result of 2. With no conflicts the result is 0.
                if (conflictPlanList.Count > 0)
                {
                    rst = 2;
                }
                else
                {
                    rst = 0;
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (!_addSubPurPlanDal.DataAccess.IsClosed)
                {
                    _addSubPurPlanDal.DataAccess.Close();
                }
            }
            return rst;
        }

        #region AddPurchaseSub->back
        /// <summary>
        /// 追加采购计划退回项导入
        /// </summary>
        /// <param name="data"></param>
        public void ImportReturnData(AddSubPurPlanReturnData data)
        {

            // A null package is rejected before any connection is opened.
            if (data == null)
            {
                throw new ArgumentNullException();
            }
            SingleTransaction tran = null;
            try
            {
                _addSubPurPlanDal.DataAccess.Open();
                AuditInfoDal auditInfoDal = new AuditInfoDal(_addSubPurPlanDal.DataAccess);
                // The transaction is begun after Open, on the same DataAccess the audit DAL uses.
                tran = new SingleTransaction(_addSubPurPlanDal.DataAccess);
                tran.Begin();
                // Collects only the plans actually updated, so audit rows are imported for those
                // plans only.
                List<string> planIDList = new List<string>();
                AddSubPurPlanModel dbModel;
                foreach (AddSubPurPlanModel model in data.AddSubPurPlanList)
                {
                    // Returned plans unknown to this database are skipped.
                    dbModel = _addSubPurPlanDal.SelectOneByPrimary(model.AsPurchasePlanId);
                    if (dbModel == null) //数据中根本就不存在
                    {
                        continue;
                    }

                    // Returned plans go to state "4" and take the returned current accounting unit
                    // code.
                    dbModel.PurPlanState = "4";
                    dbModel.CurAccUnitOrgCode = model.CurAccUnitOrgCode;
                    _addSubPurPlanDal.Update(dbModel);
                    planIDList.Add(model.AsPurchasePlanId);
                }

                /*保存审批状态等信息放到审批记录表中*/
                foreach (TreasuryAppInfoModel model in data.TreasuryAppInfoList)
                {
                    //审批过程中如果修改了采购计划，那么就不能退回
                    if (!planIDList.Contains(model.PurchasePlanId))
                    {
                        // Audit entries for plans that were not updated above are dropped.
                        continue;
                    }

                    // Audit rows are keyed by TreAppInfoCode. A missing row, or one tied to
                    // another plan or plan type, leads to a new model with that key and an insert;
                    // otherwise the stored row is updated.
                    AuditInfoModel dalModel = auditInfoDal.SelectOneByPrimary(model.TreAppInfoCode);
                    bool isInsert = false;
                    //insert and modify

                    if (dalModel == null || dalModel.PurPlanType != model.PurPlanType || dalModel.PurchasePlanId != model.PurchasePlanId )
                    {
                        dalModel = new AuditInfoModel();
                        dalModel.AuditInfoId = model.TreAppInfoCode;
                        dalModel.PurchasePlanId = model.PurchasePlanId;
                        dalModel.PurPlanType = model.PurPlanType;
                        isInsert = true;
                    }
                        dalModel.AuditOpinion = model.ApprovalOpinion;
                        dalModel.AuditPerson = model.ApprovalPerson;
                        // ApprovalTime is parsed with the current culture; text that cannot be
                        // parsed throws, and the whole import is rolled back and rethrown.
                        dalModel.AuditTime = DateTime.Parse(model.ApprovalTime);
                        dalModel.IsPass = model.IsPass;
                        dalModel.OperatorId = model.ApprovalPerson;
                        dalModel.TransactUnit = model.ApprovalDepartment;
                        // TransactOperate "3" is the value AddPLAudit maps to plan state "4",
                        // which matches the state set at 1718.
                        dalModel.TransactOperate = "3";
                        if (isInsert)
                        {
                            auditInfoDal.Insert(dalModel);
                        }
                        else
                        {
                            auditInfoDal.Update(dalModel);
                        }
                    
                }
                // One commit covers the plan updates and the audit rows.
                tran.Commit();
            }
            catch
            {
                if (tran != null)
                {
                    tran.Rollback();
                }
                throw;
            }
            finally
            {
                if (!_addSubPurPlanDal.DataAccess.IsClosed)
                {
                    _addSubPurPlanDal.DataAccess.Close();
                }
            }
        }

        /// <summary>
        /// 更新订单状态
        /// </summary>
        /// <param name="purchaseID"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public bool UpdatePurchasestateByAddPurchaseCodes(string purchaseID, int state)
        {
            // Sets the numeric state for the given purchase id through the DAL.
            return _addSubPurPlanDal.UpdatePurchasestateByAddPurchaseCodes(purchaseID, state);
        }

        #endregion

        /// <summary>
        /// 采购人员再次进行上报
        /// </summary>
        /// <param name="AddPlanIDList">上报的所有采购计划</param>
        /// <param name="ordersCode">上报的订单号</param>
        /// <param name="ordersID">上报的订单ID</param>
        /// <param name="pUnitCode">上报的部门ID</param>
        /// <returns>返回操作是否成功</returns>
        public bool UpdateADDPurPlanReCheck(List<string> AddPlanIDList, string ordersCode, string ordersID, string pUnitCode)
        {
            bool rst = false;
            // All three DALs share the connection, so the transaction begun at 1811 covers the
            // order, plan, relation and budget writes.
            SingleTransaction tran = new SingleTransaction(_addSubPurPlanDal.DataAccess);
            PurchaseOrdersDal orderDal = new PurchaseOrdersDal(_addSubPurPlanDal.DataAccess);
            PurordPurplanDal optDal = new PurordPurplanDal(_addSubPurPlanDal.DataAccess);
            // Opened before the try block, so a failed Open propagates with no rollback attempted.
            _addSubPurPlanDal.DataAccess.Open();
            try
            {
                tran.Begin();
                //更新订单的上报项
                bool isSuccess = orderDal.UpdateCountByOrdersCode(AddPlanIDList.Count,ordersCode);
                // The order's count is first set from the number of plan ids given for ordersCode.
                // Only then are the plans switched to OP_UnAudit_Report under the given unit code.
                if (isSuccess)
                {
                    //更新对应AddSubPlanCode项的操作改成上报
                    isSuccess = _addSubPurPlanDal.UpdateCurUnitCodeBySelectedCodes(AddPlanIDList, pUnitCode, ProcurePlanStateEnum.OP_UnAudit_Report);

                }
                // The order-to-plan relations for ordersID and these plans are updated next.
                if (isSuccess) //转换成再次上报
                {
                    //更新采购项和订单直接的关联表
                    isSuccess = optDal.UpdateStateByOrdersIDandPurchaseIDList(ordersID,AddPlanIDList);
                }
                
                    DataTable dt;
                // This loop runs even after an earlier step failed. The guards inside keep later
                // writes from running, but budgets are only written while isSuccess is still true.
                foreach(string id in AddPlanIDList)//将对应的订单状态改为再次上报
                {
                   // Looks up the order of each plan for this unit; the ordersCode parameter is
                   // reused to hold the PUR_ORDERS_ID value of its first row.
                   dt = orderDal.getOrdersCodebyPurchasePlanCode(id, pUnitCode); //取订单
                                          
                   if (isSuccess && dt != null && dt.Rows.Count > 0)
                   {
                       ordersCode = dt.Rows[0]["PUR_ORDERS_ID"].ToString();
                       // The order id found above and the plan id are passed with the Report
                       // relation state.
                       isSuccess = orderDal.UpdateStateByOrdersID(ordersCode, id, PurPlanOrderRelationState.Report); //处理订单
                   }
                   if (isSuccess)  //处理采购计划的预算
                   {
                       BudgetInfoDal infoDal = new BudgetInfoDal(_addSubPurPlanDal.DataAccess);
                       BudgetPurplanDal budgetPurplanDal = new BudgetPurplanDal(_addSubPurPlanDal.DataAccess);
                       // For each plan, the amounts reserved by its relation rows are added back
                       // to their budgets.
                       List<BudgetPurplanModel> budgetPurPlan = budgetPurplanDal.SelectAllByPurchasePlanId1(id);
                       BudgetInfoModel budgetInfo = null;//采购预算
                       foreach (BudgetPurplanModel item in budgetPurPlan)
                       {
                           budgetInfo = null;
                           budgetInfo = infoDal.SelectOneByPrimary(item.BudgetCode);
                           // The two FundType kinds picked out by IsZJXZ004 and IsZJXZ005 are left
                           // alone. For the rest, the budget code must resolve, because budgetInfo
                           // is dereferenced without a null check and a miss throws into the
                           // rollback at 1884.
                           if (BaseDataBll.IsZJXZ004(item.FundType) || BaseDataBll.IsZJXZ005(item.FundType))
                           {

                           }
                           else
                           {
                               if (item.MakeGoodsType.HasValue)
                               {
                                   budgetInfo.UsableGoodsType = budgetInfo.UsableGoodsType + item.MakeGoodsType;
                               }
                               if (item.MakeProjectType.HasValue)
                               {
                                   budgetInfo.UsableProjectType = budgetInfo.UsableProjectType + item.MakeProjectType;
                               }
                               if (item.MakeServiceType.HasValue)
                               {
                                   budgetInfo.UsableServiceType = budgetInfo.UsableServiceType + item.MakeServiceType;
                               }
                               if (item.MakeAmount.HasValue)
                               {
                                   budgetInfo.UsableAmount = budgetInfo.UsableAmount + item.MakeAmount;
                               }
                               // Commits even when isSuccess became false. The earlier successful
                               // writes stay, and the method then returns false.
                               rst = infoDal.Update(budgetInfo);
                           }
                       }
                   }
                }
                tran.Commit();
                // The result of each budget-info update is overwritten here, so only isSuccess
                // decides the return value.
                rst = isSuccess;
            }
            catch(Exception ex)
            {
                // Rolls back, then rethrows to the caller.
                tran.Rollback();
                rst = false;
                throw ex;
            }
            finally
            {
                if (! _addSubPurPlanDal.DataAccess.IsClosed)
                {
                    _addSubPurPlanDal.DataAccess.Close();
                }
            }

            return rst;
        } 
        #endregion
    }
}
