/*
 * Deletes purchase plans together with their dependent records, replaces one fixed policy
 * requirement on a set of plans, and moves plans into state "4". Each of these three runs as one
 * transaction on the DataAccess object of the shared PurchasePlanDal. The pattern is always Open,
 * Begin, do the work, Commit or Rollback, and Close in a finally block. Dependent DALs are built
 * on that same DataAccess object. The remaining members forward queries and single-row reads and
 * writes to the DAL, or to a freshly created AuditInfoDal or PurchasePlanDal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Model.Common;

namespace ZENROVIA.Financial.Bll
{
    public partial class PurchasePlanBll
    {
        /// <summary>
        /// Walks every ID in delList and removes its contract applications and budget links. When
        /// IsImport is "0" it physically deletes the plan and its child rows. Otherwise it only
        /// marks the plan with state "-1". Any exception rolls back the whole batch, so either all
        /// plans are handled or none are.
        /// </summary>
        public bool DeletePurPlan(List<string> delList, bool pIsGradeManager)
        {
            // Stays true unless an exception occurs or purPlanPolicyReqDal.DeleteByPlanId returns
            // false. In the second case it keeps the result of the last DeleteByPlanId that ran.
            // An empty delList commits nothing and returns true.
            bool flag = true;
            // The connection must be opened before Begin. Rollback, Commit and Close below all act
            // on this same DataAccess object.
            var tran = new SingleTransaction(_purchasePlanDal.DataAccess);
            _purchasePlanDal.DataAccess.Open();
            tran.Begin();
            try
            {
                foreach (var item in delList)
                {
                    var purPlanID = item;
                    // IDs that match no plan are skipped silently and do not fail the batch.
                    PurchasePlanModel purchasePlanModel = this._purchasePlanDal.SelectOneByPrimary(purPlanID);
                    if (purchasePlanModel != null)
                    {
                        //计划
                        PurchasePlanItemDal purchasePlanItemDal = new PurchasePlanItemDal(this._purchasePlanDal.DataAccess);
                        //工作计划表
                        BudgetPurplanBll budPurPlBLL = new BudgetPurplanBll();
                        //预算表
                        BudgetPurplanDal budgetpur = new BudgetPurplanDal(this._purchasePlanDal.DataAccess);

                        ApprovalApplicationDal approvalApplicationDal = new ApprovalApplicationDal(this._purchasePlanDal.DataAccess);
                        //审核意见
                        ApplicationInfoDal applicationInfoDal = new ApplicationInfoDal(this._purchasePlanDal.DataAccess);
                        //申请人信息
                        PurPlanPolicyReqDal purPlanPolicyReqDal = new PurPlanPolicyReqDal(this._purchasePlanDal.DataAccess);
                        //计划接口表
                        PolicyReqResultDal policyReqResultDal = new PolicyReqResultDal(this._purchasePlanDal.DataAccess);
                        //采购配置表
                        PurchaseConfigDal purConfigDal = new PurchaseConfigDal(this._purchasePlanDal.DataAccess);
                        //收货信息表
                        PurchaseConsigneeDal purconsigneeDal = new PurchaseConsigneeDal(this._purchasePlanDal.DataAccess);
                        //流标表
                        BiddingFailureDal biddingFailureDal = new BiddingFailureDal(this._purchasePlanDal.DataAccess);

                        TakeGoodsDetailDal takeGoodsDetailDal = new TakeGoodsDetailDal(this._purchasePlanDal.DataAccess);

                        ImportProjPlanRelaDal importProjPlanRelaDal = new ImportProjPlanRelaDal(this._purchasePlanDal.DataAccess);
                        ImportProjInfoDal importProjInfoDal = new ImportProjInfoDal(_purchasePlanDal.DataAccess);
                        //是否进口计划
                        var isImport = purchasePlanModel.IsImport == "0";

                        // Finds contract application rows by filling a probe model with only
                        // PurchasePlanId and passing it to SelectByModel.
                        T2ApplyMainBll t2Bll = new T2ApplyMainBll();
                        T2ApplyMainModel t2Model = new T2ApplyMainModel();
                        t2Model.PurchasePlanId = purchasePlanModel.PurchasePlanId;
                        var t2_Table = t2Bll.SelectByModel(t2Model);

                        #region 删除合同信息

                        if (t2_Table.Rows.Count > 0)
                        {
                            // Copies the rows into a List<DataRow> because DeleteApplys takes a
                            // list. It receives neither tran nor the shared DataAccess.
                            List<DataRow> t2List = new List<DataRow>();
                            foreach (DataRow row in t2_Table.Rows)
                            {
                                t2List.Add(row);
                            }

                            t2Bll.DeleteApplys(t2List, pIsGradeManager);
                        }

                        #endregion
                        //是否是组织管理员
                        if (pIsGradeManager)
                        {
                            // Only in the manager case, the plan's total is handed back to the
                            // department's yearly budget by passing it negated. For example, a
                            // total of 5000 is passed as -5000. This happens on both the delete
                            // path and the state-only path.
                            var totalPrice = new BudgetPurplanBll().SelectGovTotalMoenyByPurPlanId(purchasePlanModel.PurchasePlanId, _purchasePlanDal.DataAccess);
                            var deptYearBudget = new DeptYearBudgetBll();
                            deptYearBudget.CalcDeptYearBudget(purchasePlanModel, -totalPrice, _purchasePlanDal.DataAccess);
                        }

                        // Uses SelectAllByPurchasePlanId1 to collect the budget relations linked
                        // to this plan. A null or empty result skips the release loop.
                        var list = budgetpur.SelectAllByPurchasePlanId1(purchasePlanModel.PurchasePlanId);//预算列表

                        if (list != null && list.Count > 0)
                        {
                            foreach (var tplan in list)
                            {
                                // Every budget relation is released whatever the IsImport value,
                                // and isImport is passed through so the callee can tell the two
                                // paths apart. Unlike most calls here, this one receives the
                                // transaction object directly.
                                budPurPlBLL.DeleteAndRelaseBudget1(tplan.RelationCode, tran, isImport);
                            }
                        }
                        //预算申报
                        if (isImport)
                            budgetpur.DeleteByPurchasePlanId(purchasePlanModel.PurchasePlanId);

                        //删除采购计划政策要求
                        var dataTem = purPlanPolicyReqDal.SelectAllByPurchasePlanId(purchasePlanModel.PurchasePlanId);//政策要求列表
                        // When isImport is false the loop below runs but deletes nothing. When it
                        // is true, result rows are removed per requirement code before the
                        // requirement rows themselves.
                        if (dataTem != null && dataTem.Count > 0)
                        {
                            foreach (var entity in dataTem)
                            {
                                if (isImport)
                                    policyReqResultDal.Delete(entity.PurPlanPolicyReqCode); //删除政策要求结果数据
                            }
                            // Overwrites flag, so a false from here becomes the method's return
                            // value even though the transaction still commits.
                            if (isImport)
                                flag = purPlanPolicyReqDal.DeleteByPlanId(purchasePlanModel.PurchasePlanId); //再删除政策要求数据
                        }
                        //删除  采购配置
                        var tableTem = purConfigDal.SelectByPurPlanId(purPlanID);//采购配置
                        // Configuration rows are deleted only if the lookup found at least one row
                        // and the plan takes the delete path.
                        if (tableTem != null && tableTem.Rows.Count > 0 && isImport)
                        {
                            purConfigDal.DeleteByPurchasePlanId(purPlanID);
                        }

                        //删除计划明细
                        if (isImport)
                            importProjInfoDal.DeleteByPurchasePlanId(purchasePlanModel.PurchasePlanId);
                        //删除计划关系
                        if (isImport)
                            importProjPlanRelaDal.DeleteByPurchasePlanId(purchasePlanModel.PurchasePlanId);
                        //删除收货信息
                        if (isImport)
                            purconsigneeDal.DeleteByPurchasePlanId(purchasePlanModel.PurchasePlanId);
                        //删除 领货明细
                        if (isImport)
                            takeGoodsDetailDal.DeleteByPurchasePlanId(purchasePlanModel.PurchasePlanId);
                        //删除流标表
                        if (isImport)
                            biddingFailureDal.DeleteByChangedPurPlanID(purPlanID);

                        //删除预算计划
                        if (isImport)
                            purchasePlanItemDal.DeleteByPurchasePlanId(purPlanID);
                        //删除计划
                        if (isImport)
                        {
                            // The plan row is removed last, after every dependent table has been
                            // cleared for this ID.
                            this._purchasePlanDal.DeleteOneByPrimary(purPlanID);

                        }
                        else
                        {
                            // Int32.GetHashCode returns the value itself, so this stores the
                            // string "-1". The plan row and its remaining children stay in place.
                            purchasePlanModel.PurPlanState = (-1).GetHashCode().ToString();
                            _purchasePlanDal.Update(purchasePlanModel);
                        }
                    }
                }
                // Runs only after all IDs are processed. A failure on any plan rolls back the
                // earlier plans as well.
                tran.Commit();
            }
            catch
            {
                // The exception is swallowed. Callers learn of the failure only from the false
                // return value.
                flag = false;
                tran.Rollback();
            }
            finally
            {
                // Closes the connection on success, on rollback, and when an exception escapes.
                _purchasePlanDal.DataAccess.Close();
            }
            return flag;
        }

        /// <summary>
        /// Forwards the ID unchanged to the DAL.
        /// </summary>
        public DataTable SelectAdditionByRelationID(string purPlanID)
        {
            return _purchasePlanDal.SelectAdditionByRelationID(purPlanID);
        }
        /// <summary>
        /// 多条件查询已填报的采购计划信息
        /// </summary>
        /// <param name="pParentOrgCode">用逗号拼接的父机构Ids</param>
        /// <param name="pPurUnitCode">采购单位Id</param>
        /// <param name="ordersCode">采购目录code</param>
        /// <param name="isDirector">是否是主任  ，，，主任看全公司</param>
        /// <param name="purPlanState">采购计划状态</param>
        /// <param name="purItemName">采购计划名称</param>
        /// <param name="startPurPlanDate">采购计划日期——开始</param>
        /// <param name="endPurPlanDate">采购计划日期——结束</param>
        /// <param name="orgForm">组织形式</param>
        /// <param name="purMet">采购方式</param>
        /// <param name="state">采购计划状态</param>
        /// <param name="startDate">年初预算日期——开始</param>
        /// <param name="endDate">年初预算日期——结束</param>
        /// <param name="purchasePlanCode">采购计划编码</param>
        /// <returns>返回已填报的采购计划信息</returns> 
        public DataTable SelectAllReportedByCondition(string pParentOrgCode, string pPurUnitCode, string ordersCode, bool isDirector, int purPlanState, string purItemName, DateTime? startPurPlanDate, DateTime? endPurPlanDate, string orgForm, string purMet,
            string state, DateTime? startDate, DateTime? endDate, string purchasePlanCode)
        {
            // Passes every filter straight to the DAL in the same order. Null date bounds are
            // forwarded as null.
            return this._purchasePlanDal.SelectAllReportedByCondition(pParentOrgCode, pPurUnitCode, ordersCode, isDirector, purPlanState, purItemName, startPurPlanDate, endPurPlanDate, orgForm, purMet, state, startDate, endDate, purchasePlanCode);
        }
        /// <summary>
        /// （树查询）查询采购计划
        /// </summary>
        /// <param name="purchasePlanCode">采购计划编码</param>
        /// <param name="purchaseUnitName">采购单位</param>
        /// <param name="purItemName">计划名称</param>
        /// <param name="startPurPlanDate">采购计划开始时间</param>
        /// <param name="endPurPlanDate">采购计划结束时间</param>
        /// <param name="purMet">采购方式</param>
        /// <param name="orgForm">组织形式</param>
        /// <param name="purForm">采购形式</param>
        /// <param name="startDate">年度预算开始时间</param>
        /// <param name="endDate">年度预算结束时间</param>
        /// <param name="bugRalTreeCode">树编码</param>
        /// <returns>返回查询的采购计划数据</returns>
        public DataTable SelectByTreeCondition(string purchasePlanCode, string purchaseUnitName, string purItemName, DateTime? startPurPlanDate,
                                                                        DateTime? endPurPlanDate, string purMet, string orgForm, string purForm,
                                                                        DateTime? startDate, DateTime? endDate, string bugRalTreeCode,string pProjectName,int pruPlanType,string reportType, string isStuOrReg)
        {
            // Forwards all fifteen filters to the DAL in order, including the extra project, plan
            // type, report type and isStuOrReg arguments.
            return this._purchasePlanDal.SelectByTreeCondition(purchasePlanCode, purchaseUnitName, purItemName, startPurPlanDate, endPurPlanDate, purMet, orgForm, purForm, startDate, endDate, bugRalTreeCode, pProjectName, pruPlanType, reportType, isStuOrReg);
        }
        /// <summary>
        /// 多条件查询采购计划信息
        /// </summary>
        /// <param name="ordersCode">采购目录code</param>
        /// <param name="isDirector">是否是主任</param>
        /// <returns>返回采购计划信息</returns> 
        public DataTable SelectAllReportedByOrdersCode(string ordersCode, bool isDirector)
        {
            return this._purchasePlanDal.SelectAllReportedByOrdersCode(ordersCode, isDirector);

        }
        /// <summary>
        /// 多条件查询采购计划信息
        /// </summary>
        /// <param name="pPurchaseOrderId">目录Id</param>
        /// <param name="purItemName">计划名称</param>
        /// <param name="startPurPlanDate">采购计划开始时间</param>
        /// <param name="endPurPlanDate">采购计划结束时间</param>
        /// <param name="orgForm">组织形式</param>
        /// <param name="purMet">采购方式</param>
        /// <param name="state">采购形式</param>
        /// <param name="startDate">年度预算开始时间</param>
        /// <param name="endDate">年度预算结束时间</param>
        /// <param name="purchasePlanCode">采购计划编码</param>
        /// <returns>返回采购计划信息</returns> 
        public DataTable SelectAllReportedByFirstMinistriesCondition(string pPurchaseOrderId, string purItemName, DateTime? startPurPlanDate, DateTime? endPurPlanDate,
                                                                  string orgForm, string purMet, string state,
                                                                  DateTime? startDate, DateTime? endDate, string purchasePlanCode)
        {
            return this._purchasePlanDal.SelectAllReportedByFirstMinistriesCondition(pPurchaseOrderId, purItemName, startPurPlanDate, endPurPlanDate, orgForm, purMet, state, startDate, endDate, purchasePlanCode);

        }
        /// <summary>
        /// 查询计划按中心的采购计划的编码、逻辑部门、日期、计划名称、追加金额、文件状态、查看
        /// </summary>
        /// <returns>返回采购计划信息</returns> 
        public DataTable SelectAllPurchasePlanInfo()
        {
            return this._purchasePlanDal.SelectAllPurchasePlanInfo();
        }

        /// <summary>
        /// 多条件查询采购计划信息
        /// </summary>
        /// <param name="purchasePlanInfo">采购目录编码</param>
        /// <param name="detBegin">编码开始</param>
        /// <param name="detEnd">编码结束</param>
        /// <returns>返回采购信息</returns> 
        public DataTable GetAllPurchasePlanByFirstMinistriesCondition(PurchasePlanModel purchasePlanInfo, string detBegin, string detEnd)
        {
            return this._purchasePlanDal.GetAllPurchasePlanByFirstMinistriesCondition(purchasePlanInfo, detBegin, detEnd);
        }


        /// <summary>
        /// 保存政策要求
        /// </summary>
        public bool SetPolicy(List<string> PurchasePlanIds)
        {
            // Replaces the "gysgm" requirement for each listed plan. A first pass deletes old
            // result rows and requirement rows, and a second pass inserts a new requirement with
            // two result rows. For example, two IDs yield 2 requirement rows and 4 result rows. An
            // empty list commits and returns true.
            bool result = false;
            var tran = new SingleTransaction(this._purchasePlanDal.DataAccess);
            _purchasePlanDal.DataAccess.Open();
            tran.Begin();
            try
            {
                // Nothing in the first pass sets this, so it is still true there and all deletes
                // run. In the second pass, the first false Insert skips every later insert and
                // leads to Rollback.
                bool isOK = true;
                if (PurchasePlanIds.Count > 0)
                {
                    PurPlanPolicyReqDal purPlanPolicyReqDal = new PurPlanPolicyReqDal(this._purchasePlanDal.DataAccess);
                    PolicyReqResultDal policyReqResultDal = new PolicyReqResultDal(this._purchasePlanDal.DataAccess);
                    for (int i = 0; i < PurchasePlanIds.Count; i++)
                    {
                        // The lookup receives only the plan ID. Result rows are deleted for each
                        // returned requirement before DeleteByPlanIdAndPolicy removes the "gysgm"
                        // requirement rows.
                        List<PurPlanPolicyReqModel> dataTem = purPlanPolicyReqDal.SelectAllByPurchasePlanIdAndPolicy(PurchasePlanIds[i]);//政策要求列表
                        foreach (var entity in dataTem)
                        {
                            if (isOK)
                            {
                                policyReqResultDal.Delete(entity.PurPlanPolicyReqCode); //删除政策要求结果数据
                            }
                        }
                        if (isOK) 
                        {
                            purPlanPolicyReqDal.DeleteByPlanIdAndPolicy(PurchasePlanIds[i],"gysgm"); //再删除政策要求数据
                        }
                    }
                    for (int i = 0; i < PurchasePlanIds.Count; i++)
                    {
                        // The "N" format gives a 32-digit hex string without hyphens, used as the
                        // new requirement's key. It also links the two result rows to it.
                        PurPlanPolicyReqModel p = new PurPlanPolicyReqModel() 
                        {
                            PurPlanPolicyReqCode = Guid.NewGuid().ToString("N"),
                            PolicyAttributeId = "gysgm",
                            PurchasePlanId = PurchasePlanIds[i],
                            PurPlanType="1"//采购计划
                        };
                        if (isOK)
                        {
                            isOK = purPlanPolicyReqDal.Insert(p);
                        }


                        // The first result row carries "xxqy". The same object is reused for the
                        // second row, so its ReqId must be regenerated before the second Insert to
                        // avoid a duplicate key.
                        PolicyReqResultModel p1 = new PolicyReqResultModel()
                        {
                            PurPlanPolicyReqCode = p.PurPlanPolicyReqCode,
                            ReqId=Guid.NewGuid().ToString("N"),
                            AttrItmeCode="xxqy"
                           
                        };
                        if (isOK)
                        {
                            isOK = policyReqResultDal.Insert(p1);
                        }
                        // Gives the reused result object a new key so the "wxqy" row gets its own
                        // ReqId.
                        p1.ReqId = Guid.NewGuid().ToString("N");//填写主键
                        p1.AttrItmeCode = "wxqy";
                        if (isOK)
                        {
                            isOK = policyReqResultDal.Insert(p1);
                        }
                    }
                }
                // A failed insert is reported by returning false, not by throwing.
                if (isOK)
                {
                    tran.Commit();
                }
                else
                {
                    tran.Rollback();
                }
                result = isOK;
            }
            catch (Exception ex)
            {
                tran.Rollback();
                result = false;
                // Unlike DeletePurPlan, this path rolls back and then rethrows, so the caller sees
                // the exception. The finally block still closes the connection.
                throw ex;
            }
            finally
            {
                _purchasePlanDal.DataAccess.Close();
            }
            return result;

        }

        /// <summary>
        /// 获得单位下一年预算的总金额
        /// </summary>
        /// <param name="type">采购计划状态</param> 
        /// <param name="time">年份</param> 
        /// <returns>单位下一年预算的总金额</returns> 
        public string GetCompanyTotalAmount(string type, string time)
        {
            return this._purchasePlanDal.GetCompanyTotalAmount(type,time);
        }
        /// <summary>
        /// 获得单位下一年预算的总金额
        /// </summary>
        /// <param name="type">采购计划状态</param> 
        /// <returns>单位下一年预算的总金额</returns> 
        public string GetCompanyTotalAmount(string type)
        {
            return this._purchasePlanDal.GetCompanyTotalAmount(type);
        }

        /// <summary>
        /// 统计单个采购计划反馈总金额
        /// </summary>
        /// <param name="purchasePlanId">采购计划Id</param> 
        /// <returns>单个采购计划反馈总金额</returns> 
        public string GetSingleTotalAmount(string purchasePlanId)
        {
            return this._purchasePlanDal.GetSingleTotalAmount(purchasePlanId); 
        }

        public DataTable GetPurchasePlanByBudgetCode(string budgetCode)
        {
            return this._purchasePlanDal.GetPurchasePlanByBudgetCode(budgetCode);
        }
        public DataTable GetPurchasePlanProjByBudgetCode(string budgetCode)
        {
            return this._purchasePlanDal.GetPurchasePlanProjByBudgetCode(budgetCode);
        }
       

        #region
        /// <summary>
        /// 查询被驳回的计划
        /// </summary>
        public DataTable GetSendBacklist(string purUnitId, string purItemName, DateTime? startPurPlanDate,
                                                                  DateTime? endPurPlanDate, string orgForm, string purMet,
                                                                  DateTime? startDate, DateTime? endDate, string purchasePlanCode, string purPlanState, int role)
        {
            // Forwards the filters, state and role to the DAL unchanged.
            return this._purchasePlanDal.GetSendBacklist(purUnitId, purItemName, startPurPlanDate, endPurPlanDate, orgForm, purMet, startDate, endDate, purchasePlanCode,purPlanState,role);
        }

        /// <summary>
        /// 将传入的采购计划加待上报驳回采购计划
        /// </summary>
        public bool UpdateWaitSendBackToSendBackPL(List<string> purPlanIds)
        {
            // Sets PurPlanState to "4" on each found plan inside one transaction. A null or empty
            // list commits and returns true.
            bool flag = true;
            try
            {
                _purchasePlanDal.DataAccess.Open();
                // Uses the DAL's own Tran object instead of a new SingleTransaction. It is begun
                // only after the connection is opened.
                _purchasePlanDal.Tran.Begin();
                if (purPlanIds != null && purPlanIds.Count > 0)
                {
                    foreach (var purPlanId in purPlanIds)
                    {
                        var purPlan = _purchasePlanDal.SelectOneByPrimary(purPlanId);
                        // Missing IDs are skipped. After the first Update returns false, the
                        // remaining plans are left untouched and the batch rolls back.
                        if (flag && purPlan != null)
                        {
                            purPlan.PurPlanState = "4";

                            flag = _purchasePlanDal.Update(purPlan);
                        }
                    }
                }

                if (flag)
                {
                    _purchasePlanDal.Tran.Commit();
                }
                else
                {
                    _purchasePlanDal.Tran.Rollback();
                }
            }
            catch (Exception ex)
            {
                flag = false;
                _purchasePlanDal.Tran.Rollback();
                // Rethrows after rolling back, so an exception reaches the caller instead of a
                // false return.
                throw ex;
            }
            finally
            {
                _purchasePlanDal.DataAccess.Close();
            }
            return flag;
        }

        #endregion

        #region ZENROVIA4.4Bug21094:采购计划列表中"审核不通过原因"列增加"审核中未通过"描述和采购中心用户鼠标悬浮显示提示功能

        /// <summary>
        /// 通过计划ID查询
        /// </summary>
        /// <param name="purPlanID">计划ID</param>
        /// <returns>返回审核意见</returns> 
        public AuditInfoModel SelectLastAuditByPlanIDType(string purPlanID)
        {
            // Creates its own AuditInfoDal instead of using the shared DataAccess, so this read
            // runs outside any transaction opened above.
            AuditInfoDal dal = new AuditInfoDal();
            AuditInfoModel model = dal.SelectLastModelByPlanID(purPlanID);
            return model;
        }

        public AuditInfoModel SelectLastSendBackModelByPlanID(string purPlanID)
        {
            AuditInfoDal dal = new AuditInfoDal();
            // Same standalone AuditInfoDal pattern, but asks for the latest send-back record for
            // the plan.
            AuditInfoModel model = dal.SelectLastSendBackModelByPlanID(purPlanID);
            return model;
        }
        #endregion

        /// <summary>
        /// 查询通知规模采购计划
        /// </summary>
        /// <returns>通知规模采购计划信息</returns>
        public DataTable SelectBatchToTreatySupply(string bugRalTreeCode, bool isManager)
        {
            // Uses a new PurchasePlanDal rather than the instance field, so it does not share that
            // field's connection or transaction.
            PurchasePlanDal dal = new PurchasePlanDal();
            DataTable result = dal.SelectBatchToTreatySupply(bugRalTreeCode, isManager);
            return result;
        }
       
        public  PurchasePlanBll()
        {
            // Supplies the DAL whose DataAccess carries the delete, policy and state-change
            // transactions and the pass-through calls.
            _purchasePlanDal = new PurchasePlanDal();
        }

        #region 功能:生成PRIMARYKEY
        /// <summary>
        /// 功能:生成PRIMARYKEY
        /// </summary>
        public bool Insert(PurchasePlanModel _pPurchasePlanModel)
        {
            // Inserts the model as given. No transaction is opened here, and the bool result comes
            // straight from the DAL.
            return _purchasePlanDal.Insert(_pPurchasePlanModel);
        }
        #endregion

        #region 功能:根据主键删除一条数据
        /// <summary>
        /// 功能:根据主键删除一条数据
        /// </summary>
        public bool DeleteByPrimary(string pPurchasePlanId)
        { 
            // Removes only the plan row itself. Dependent records that DeletePurPlan clears are
            // not touched.
            return _purchasePlanDal.DeleteOneByPrimary(pPurchasePlanId); 
        }
        #endregion

        public bool Update(PurchasePlanModel _pPurchasePlanModel)
        {
            // Writes the model back as-is, with no state checks and no transaction of its own.
            return _purchasePlanDal.Update(_pPurchasePlanModel);
        }

        #region 功能:GeneratePrimarykey
        /// <summary>
        /// 功能:GeneratePrimarykey
        /// </summary>
        public string GeneratePrimarykey()
        {
            // Returns the key produced by the DAL without change.
            return _purchasePlanDal.GeneratePrimarykey();
        }
        #endregion

        #region 功能:根据主键查找一条数据
        /// <summary>
        /// 功能:根据主键查找一条数据
        /// </summary>
        public PurchasePlanModel SelectOneByPrimary(string pPurchasePlanId)
        { 
            // Returns whatever the DAL finds for the key. DeletePurPlan and
            // UpdateWaitSendBackToSendBackPL treat a null result as a missing plan.
            return _purchasePlanDal.SelectOneByPrimary(pPurchasePlanId); 
        }
        #endregion

        #region 功能:查找所有数据
        /// <summary>
        /// 功能:查找所有数据
        /// </summary>
        public List<PurchasePlanModel> SelectAll()
        { 
            // Returns the DAL's full list without filtering.
            return _purchasePlanDal.SelectAll(); 
        }
        #endregion
    }
}
