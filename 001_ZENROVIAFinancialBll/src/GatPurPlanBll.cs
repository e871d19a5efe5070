/*
 * Business layer for summary purchase plans. Thin methods pass reads and single-row writes
 * straight to GatPurPlanDal. The multi-step operations open _gatPurPlanDal.DataAccess, begin a
 * SingleTransaction on it, and build any other DALs they need over that same DataAccess; they then
 * commit or roll back and close the connection in finally. Callers that edit a plan set
 * PurPlanPolicyReqDic (or fill it through LoadData) and AttachFiles before calling
 * UpdateGatPurPlan, which reads both. For export, SelectExportData opens the connection, sorts the
 * given rows into detail and summary plans, gathers each summary plan's related records, and hands
 * detail plans to PurchasePlanBll on the same DataAccess.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// Holds one GatPurPlanDal and one PurplanGatpurplanDal as fields. Several transactional
    /// methods reassign the relation DAL, so an instance keeps using the last transaction-bound one
    /// afterwards. The public properties are per-instance state that the caller or LoadData fills
    /// between calls.
    /// </summary>
    public class GatPurPlanBll
    {
        /// <summary>
        /// 汇总采购申请表数据操作类
        /// </summary>
        GatPurPlanDal _gatPurPlanDal = null;
        /// <summary>
        /// Built with the parameterless constructor and used for relation lookups outside any
        /// transaction, as in DelGatPlan and DeleteGatPurPlan. DelGatPlan, DeleteGatPurPlan,
        /// DeleteGatPurPlanRelation and AddGatPurPlanRelation overwrite it with an instance built
        /// on _gatPurPlanDal.DataAccess, and that replacement stays in the field after they return.
        /// </summary>
        private PurplanGatpurplanDal _purplanGatpurplanDal = new PurplanGatpurplanDal();
        /// <summary>
        /// Logger for this layer. Errors carry the full method signature and an In/Out tag as a
        /// prefix, and several methods log just before returning false.
        /// </summary>
        private ZENROVIA.Comm.LogHelper _Log = ZENROVIA.Comm.LogHelper.Createinstance("BLL");
        public GatPurPlanBll()
        {
            // The transactional and export methods all open, begin on and close this DAL's
            // DataAccess, so within one instance they share a single connection object.
            _gatPurPlanDal = new GatPurPlanDal();
        }

        /// <summary>
        /// 插入一条记录
        /// </summary>
        /// <param name="_pGatPurPlanModel">实体对象</param>
        /// <returns>true:插入成功;false:插入失败</returns>
        public bool Insert(Model.GatPurPlanModel _pGatPurPlanModel)
        {
           // Single-call pass-throughs like this one start no SingleTransaction of their own and
           // return the DAL's result unchanged.
           return  _gatPurPlanDal.Insert(_pGatPurPlanModel);
        }

        /// <summary>
        /// 通过主键，删除一条记录
        /// </summary>
        /// <param name="pGatPurPlanId">主键</param>
        /// <returns>true:删除成功;false:删除失败</returns>
        public bool DeleteByPrimary(string pGatPurPlanId)
        {
            return _gatPurPlanDal.DeleteOneByPrimary(pGatPurPlanId);
        }

        /// <summary>
        /// 修改一条记录
        /// </summary>
        /// <param name="_pGatPurPlanModel">类的实体</param>
        /// <returns>true:修改成功;false:修改失败</returns>
        public bool Update(Model.GatPurPlanModel _pGatPurPlanModel)
        {
            return _gatPurPlanDal.Update(_pGatPurPlanModel);
        }

        /// <summary>
        /// 主键生成策略
        /// </summary>
        /// <returns></returns>
        public string GeneratePrimarykey()
        {
            return _gatPurPlanDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 通过主键查询一条数据
        /// </summary>
        /// <param name="pGatPurPlanId">主键</param>
        /// <returns></returns>
        public Model.GatPurPlanModel SelectOneByPrimary(string pGatPurPlanId)
        {
            return _gatPurPlanDal.SelectOneByPrimary(pGatPurPlanId);
        }

        /// <summary>
        /// 查询所有（慎用）
        /// </summary>
        /// <returns></returns>
        public List<Model.GatPurPlanModel> SelectAll()
        {
            return _gatPurPlanDal.SelectAll();
        }

        private Model.GatPurPlanModel _gatPurPlanModel = null;
        public Model.GatPurPlanModel GatPurPlan
        {
            get
            {
                return _gatPurPlanModel;
            }
            set
            {
                _gatPurPlanModel = value;
            }
        }
        
        #region 采购需求初始化
        private Dictionary<Model.PurPlanPolicyReqModel, List<Model.PolicyReqResultModel>> _purPlanPolicyReqDic = null;
        /// <summary>
        /// 采购需求的政策要求与对应的政策要求结果集合 -> 动态页面
        /// </summary>
        public Dictionary<Model.PurPlanPolicyReqModel, List<Model.PolicyReqResultModel>> PurPlanPolicyReqDic
        {
            get
            {
                return _purPlanPolicyReqDic;
            }
            set { _purPlanPolicyReqDic = value; }
        }

        private Dictionary<Model.ApprovalApplicationModel, List<Model.ApplicationInfoModel>> _purPlanApplyDic = null;
        /// <summary>
        /// 采购需求的相关操作 -- 审批业务操作集合 -> 动态页面
        /// </summary>
        public Dictionary<Model.ApprovalApplicationModel, List<Model.ApplicationInfoModel>> PurPlanApplyDic
        {
            get
            {
                return _purPlanApplyDic;
            }
            set { _purPlanApplyDic = value; }
        }
        #endregion

        #region 附件操作

        private List<ZENROVIA.Financial.Model.Common.AttachFileInfo> _attachFiles = null;
        public List<ZENROVIA.Financial.Model.Common.AttachFileInfo> AttachFiles
        {
            get
            {
                return _attachFiles;
            }
            set
            {
                _attachFiles = value;
            }
        }
        #endregion
        
        /// <summary>
        /// 请求汇总采购计划列表数据
        /// </summary>
        /// <param name="pOrgCode">组织机构guid</param>
        /// <returns></returns>
        public DataTable GetAllBudgetInfosByOrgCode(string pOrgCode)
        {
            // Delegates to GetAllGatPurPlanInfosByOrgCode; the filtering on pOrgCode happens in
            // the DAL query.
            return _gatPurPlanDal.GetAllGatPurPlanInfosByOrgCode(pOrgCode);
        }
        /// <summary>
        /// 检索采购计划信息
        /// </summary>
        /// <param name="pGatPurPlanInfo"></param>
        /// <returns></returns>
        public DataTable GetAllGatPurPlanInfosByGatPurPlanInfo(Model.GatPurPlanModel pGatPurPlanInfo, string purItemName)
        {
            return _gatPurPlanDal.GetAllGatPurPlanInfosByGatPurPlanInfo(pGatPurPlanInfo, purItemName);
        }

        /// <summary>
        /// Overload that adds a date range. The start and end dates are passed to the DAL as
        /// strings without any parsing here, so they must be in whatever format the DAL's query
        /// accepts.
        /// </summary>
        public DataTable GetAllGatPurPlanInfosByGatPurPlanInfo(Model.GatPurPlanModel pGatPurPlanInfo, string purItemName, string startDate, string endDate)
        {
            return _gatPurPlanDal.GetAllGatPurPlanInfosByGatPurPlanInfo(pGatPurPlanInfo, purItemName, startDate, endDate);
        }
        /// <summary>
        /// 通过汇总计划编码查询明细采购计划
        /// </summary>
        /// <param name="pGatPlanCode">汇总计划编码</param>
        /// <returns></returns>
        public DataTable GetGatPlanDetail(string pGatPlanCode)
        {
            return _gatPurPlanDal.GetGatPlanDetail(pGatPlanCode);
        }

        /// <summary>
        /// 加载页面数据
        /// </summary>
        /// <param name="gatPurPlanCode"></param>
        public void LoadData(string gatPurPlanCode)
        {
            PurPlanPolicyReqDal purplanDal = new PurPlanPolicyReqDal();
            // gatPurPlanCode is passed as the purchase-plan id of this requirement lookup.
            List<Model.PurPlanPolicyReqModel> modelList = purplanDal.SelectAllByPurchasePlanId(gatPurPlanCode);

            // When no requirements are found, the dictionary is neither cleared nor replaced, so
            // entries from an earlier LoadData call stay on this instance.
            if (modelList != null && modelList.Count > 0)
            {
                // A new dictionary replaces any earlier one. Its capacity is the requirement
                // count, but entries are added only for requirements that have results.
                _purPlanPolicyReqDic = new Dictionary<Model.PurPlanPolicyReqModel, List<Model.PolicyReqResultModel>>(modelList.Count);
                PolicyReqResultDal prrDal = new PolicyReqResultDal();
                List<Model.PolicyReqResultModel> prrList = null;
                foreach (Model.PurPlanPolicyReqModel purPlanPolicyReqCode in modelList)
                {
                    prrList = prrDal.SelectAllByPurPlanPolicyReqCode(purPlanPolicyReqCode.PurPlanPolicyReqCode);
                    // Requirements with no result rows are skipped, so they never reach
                    // UpdateGatPurPlan through this dictionary. Example: three requirements where
                    // only one has results give a one-entry dictionary.
                    if (prrList != null && prrList.Count > 0)
                    {
                        _purPlanPolicyReqDic.Add(purPlanPolicyReqCode, prrList);
                    }
                }
            }

            ApprovalApplicationDal aaDal = new ApprovalApplicationDal();
        }

        /// <summary>
        /// 删除汇总采购计划
        /// </summary>
        /// <param name="pGatPlanCode"></param>
        /// <returns></returns>
        public bool DelGatPlan(string pGatPlanCode)
        {
            // A null or empty code is logged and rejected as false before any database work.
            if (string.IsNullOrEmpty(pGatPlanCode))
            {
                _Log.Error("ZENROVIA.Financial.Bll.GatPurPlanBll->DelGatPlan(string pGatPlanCode)-In[0]:汇总采购申请编号不能为空!");
                return false;
            }
            bool result = false;
            ///先判断是否被明细采购计划引用了
            Model.PurplanGatpurplanModel pgpModel = new Model.PurplanGatpurplanModel();
            pgpModel.GatPurPlanId = pGatPlanCode;
            // Reads the relation rows whose GatPurPlanId equals pGatPlanCode, using the field's
            // current DAL outside any transaction. Whether any rows come back decides which
            // deletion path runs.
            List<Model.PurplanGatpurplanModel> gpList = _purplanGatpurplanDal.GetPurplanGatpurplans(pgpModel);

            ///没有被引用则单独删除汇总采购计划
            if (gpList == null || gpList.Count == 0)
            {
                // Unreferenced plan: one parameterised delete on GAT_PUR_PLAN_CODE, with no
                // SingleTransaction or connection handling here and no policy-requirement cleanup.
                // Its result is returned as is.
                QueryParameterCollection parameterCollection = new QueryParameterCollection();
                parameterCollection.Add(new QueryParameter("@GAT_PUR_PLAN_CODE", pGatPlanCode));
                result = _gatPurPlanDal.DeleteByCondation("GAT_PUR_PLAN_CODE=@GAT_PUR_PLAN_CODE", parameterCollection);
            }
            else///被引用了则删除汇总明细采购计划引用表、政策要求及其结果和汇总采购计划
            {
                // Referenced plan: the transaction is created on the DAL's DataAccess, the
                // connection is opened, and only then is the transaction begun. Every later DAL in
                // this branch is built on the same DataAccess.
                SingleTransaction sTrans = new SingleTransaction(_gatPurPlanDal.DataAccess);
                _gatPurPlanDal.DataAccess.Open();
                sTrans.Begin();
                try
                {
                    // Replaces the field so the relation deletes run through the transaction's
                    // DataAccess; the replacement stays in the field after this method returns.
                    _purplanGatpurplanDal = new PurplanGatpurplanDal(_gatPurPlanDal.DataAccess);
                    foreach (Model.PurplanGatpurplanModel pgpModel2 in gpList)
                    {
                        result = false;
                        result = _purplanGatpurplanDal.Delete(pgpModel2);
                        // The first relation that fails to delete rolls back and returns false at
                        // once. The finally block still closes the connection on this early
                        // return.
                        if (!result)
                        {
                            sTrans.Rollback();
                            return result;
                        }
                    }

                    PurchasePlanDal purchasePlanDal = new PurchasePlanDal(_gatPurPlanDal.DataAccess);
                    PurPlanPolicyReqDal prodal = new PurPlanPolicyReqDal(purchasePlanDal.DataAccess);
                    PolicyReqResultDal prrdal = new PolicyReqResultDal(purchasePlanDal.DataAccess);
                    //删掉政策要求以及关联结果
                    List<Model.PurPlanPolicyReqModel> modelList = prodal.SelectAllByPurchasePlanIdAndPlanType(pGatPlanCode, (int)Model.PurchasePlanModel.PurchasePlanType.Gatherplan+"");
                    if (modelList != null && modelList.Count > 0)
                    {
                        foreach (Model.PurPlanPolicyReqModel prp in modelList)
                        {
                            List<Model.PolicyReqResultModel> list = prrdal.SelectAllByPurPlanPolicyReqCode(prp.PurPlanPolicyReqCode);
                            // Results are deleted only when the lookup finds some, so a
                            // requirement without results goes straight to its own deletion. A
                            // failed result delete is logged, rolled back and returned as false.
                            if (list != null && list.Count > 0)
                            {
                                //删除政策要求结果表的记录
                                result = prrdal.Delete(prp.PurPlanPolicyReqCode);
                                if (!result)
                                {
                                    _Log.Error(string.Format("ZENROVIA.Financial.Bll.GatPurPlanBll->DelGatPlan(string pGatPlanCode)-Out[2]:删除采购申请政策要求编码为'{0}'的汇总采购申请对应政策要求结果记录失败!", prp.PurPlanPolicyReqCode));
                                    sTrans.Rollback();
                                    return result;
                                }
                            }
                            //删除政策要求
                            result = prodal.DeleteOneByPrimary(prp.PurPlanPolicyReqCode);
                            if (!result)
                            {
                                sTrans.Rollback();
                                return result;
                            }
                        }
                    }
                    //删除汇总采购计划
                    // The relations above were found by its GAT_PUR_PLAN_ID, so the row is deleted by that id.
                    result = _gatPurPlanDal.DeleteOneByPrimary(pGatPlanCode);
                    // Once the summary row is deleted, the transaction commits; a false result
                    // here rolls back instead.
                    if (!result)
                    {
                        sTrans.Rollback();
                        return result;
                    }
                    sTrans.Commit();
                }
                catch (Exception ex)
                {
                    // Any exception from the steps above is logged with its full text, rolled back
                    // and turned into false rather than rethrown.
                    _Log.Error(string.Format("ZENROVIA.Financial.Bll.GatPurPlanBll->DelGatPlan(string pGatPlanCode)-Out[4]:{0}", ex.ToString()));
                    sTrans.Rollback();
                    result = false;
                }
                finally
                {
                    // Runs for every outcome of the referenced branch, including the early returns
                    // inside try.
                    _gatPurPlanDal.DataAccess.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// 更新采购计划
        /// </summary>
        /// <param name="pGatPurPlans"></param>
        /// <returns></returns>
        public bool UpdateGatPlans(List<Model.GatPurPlanModel> pGatPurPlans)
        {
            // A null or empty list returns false without touching the database.
            if (pGatPurPlans != null && pGatPurPlans.Count > 0)
            {
                bool result = false;
                // One SingleTransaction object serves all items. Each iteration opens the
                // connection, begins, and closes it in finally, and the single Commit runs only
                // after the loop.
                SingleTransaction sTrans = new SingleTransaction(_gatPurPlanDal.DataAccess);
                foreach (Model.GatPurPlanModel gatModel in pGatPurPlans)
                {
                    _gatPurPlanDal.DataAccess.Open();
                    sTrans.Begin();
                    try
                    {
                        result = _gatPurPlanDal.Update(gatModel);
                        // A failed update is logged with that plan's code and rolled back, but the
                        // loop carries on with the next item.
                        if (!result)
                        {
                            _Log.Error(string.Format("ZENROVIA.Financial.Bll.GatPurPlanBll->UpdateGatPlans(List<GatPurPlanModel> pGatPurPlans):更新汇总采购申请编号为'{0}'的记录失败!", gatModel.GatPurPlanCode));
                            sTrans.Rollback();
                        }
                    }
                    catch (Exception ex)
                    {
                        _Log.Error(string.Format("ZENROVIA.Financial.Bll.GatPurPlanBll->UpdateGatPlans(List<GatPurPlanModel> pGatPurPlans):{0}",ex.ToString()));
                        sTrans.Rollback();
                        result = false;
                    }
                    finally
                    {
                        _gatPurPlanDal.DataAccess.Close();
                    }
                }
                sTrans.Commit();
                _gatPurPlanDal.DataAccess.Close();
                // Returns the result of the last item only. Example: per-item results true, false,
                // true give true.
                return result;
            }
            return false;
        }

        /// <summary>
        /// 通过汇总计划id获取汇总计划 实体列表
        /// </summary>
        /// <param name="pGatPlanIds"></param>
        /// <returns></returns>
        public List<Model.GatPurPlanModel> GetGatPurPlans(List<string> pGatPlanIds)
        {
            // Null or empty input returns null rather than an empty list, so callers must check
            // for null.
            List<Model.GatPurPlanModel> result = null;
            if (pGatPlanIds != null && pGatPlanIds.Count > 0)
            {
                result = new List<Model.GatPurPlanModel>();
                for (int i = 0; i < pGatPlanIds.Count; i++)
                {
                    // Each id is trimmed before the lookup, so " abc " is looked up as "abc".
                    Model.GatPurPlanModel gatPurPlanModel = _gatPurPlanDal.SelectOneByPrimary(pGatPlanIds[i].Trim()); ;
                    // The lookup result is added even when it is null, which keeps the output the
                    // same length and order as pGatPlanIds.
                    result.Add(gatPurPlanModel);
                }
            }
            return result;
        }

        /// <summary>
        /// 插入汇总采购计划
        /// </summary>
        /// <param name="gatPurPlanModel">表头信息（登录人、组织机构、预算金额单位、采购计划日期等）</param>
        /// <param name="codes">采购计划id字符串</param>
        /// <returns></returns>
        public bool InsertGatPurPlans(Model.GatPurPlanModel gatPurPlanModel, string codes, bool orgFormFlag, bool purMetFlag)
        {
            bool result = false;
            SingleTransaction sTrans = new SingleTransaction(_gatPurPlanDal.DataAccess);
            _gatPurPlanDal.DataAccess.Open();
            sTrans.Begin();
            try
            {
                // Each row returned for the codes string and the two flags becomes one new summary
                // plan, all inside one transaction. The header model supplies unit, person, report
                // type, amount unit and organisation fields.
                DataTable gatPlanDt = _gatPurPlanDal.SelectCollectPlanInfos(codes, orgFormFlag, purMetFlag);
                if (gatPlanDt != null && gatPlanDt.Rows.Count > 0)
                {
                    foreach (DataRow planRow in gatPlanDt.Rows)
                    {
                        Model.GatPurPlanModel model = new Model.GatPurPlanModel();
                        // The 32-hex-digit N-format Guid becomes GatPurPlanCode. This overload
                        // sets no GatPurPlanId; the overload taking orgCode sets a Guid id and
                        // builds a numbered code instead.
                        model.GatPurPlanCode = Guid.NewGuid().ToString("N");
                        model.PurUnitId = gatPurPlanModel.PurUnitId;
                        model.UnitName = gatPurPlanModel.UnitName;
                        // GatTime keeps the current time of day here, whereas the orgCode overload
                        // stores DateTime.Now.Date.
                        model.GatTime = DateTime.Now;
                        model.GatPerson = gatPurPlanModel.GatPerson;
                        // CurAccUnitId and PurPlanState are fixed literals here. The plan type,
                        // approval mark and change-form mark are stored as the decimal text of
                        // their enum values.
                        model.CurAccUnitId = "1";
                        // Year, period, organisation form, purchase method, item code and version
                        // come from the grouped row and are trimmed. A DBNull column becomes an
                        // empty string through ToString.
                        model.GpmsYear = planRow["gpms_year"].ToString().Trim();
                        model.During = planRow["during"].ToString().Trim();
                        model.ReportType = gatPurPlanModel.ReportType;
                        model.ReportTime = null;
                        model.PlanPurchaseTime = null;
                        model.PurPlanType = ((int)Model.PurchasePlanModel.PurchasePlanType.Gatherplan).ToString();
                        model.AppRetMark = ((int)Model.PurchasePlanModel.ApproveResult.BeforeApprove).ToString();
                        model.ChangeFormMark = ((int)Model.PurchasePlanModel.ChangeFormEnum.BeforeExecution).ToString();
                        model.PurPlanState = "1";
                        model.OrgForm = planRow["org_form"].ToString().Trim();
                        model.PurMet = planRow["pur_met"].ToString().Trim();
                        model.PurItemCode = planRow["pur_item_code"].ToString().Trim();
                        model.Version = planRow["version"].ToString().Trim();
                        model.GatBgtAmt = Convert.ToDouble(planRow["gat_bgt_amt"]);
                        model.AmountUnit = gatPurPlanModel.AmountUnit;
                        model.CompilePersonName = gatPurPlanModel.CompilePersonName;
                        model.MinOrgCode = gatPurPlanModel.MinOrgCode;

                        // The relation insert runs only if the row insert succeeded, because &&
                        // short-circuits. Each new row's relation insert receives the whole codes
                        // string.
                        result = _gatPurPlanDal.Insert(model) && _gatPurPlanDal.InsertCollectPlanRelation(model, codes);
                        if (!result)
                        {
                            sTrans.Rollback();
                            return result;
                        }
                    }
                    // Commit happens only after every row succeeds. When the query returns no
                    // rows, result stays false and the transaction is neither committed nor rolled
                    // back before the connection closes.
                    sTrans.Commit();
                    result = true;
                }
            }
            catch(Exception)
            {
                // Exceptions are rolled back but neither logged nor rethrown.
                sTrans.Rollback();
            }
            finally
            {
                _gatPurPlanDal.DataAccess.Close();
            }
            return result;
        }

        /// <summary>
        /// 更新汇总采购计划
        /// </summary>
        /// <param name="gatPurPlanModel"></param>
        /// <returns></returns>
        public bool UpdateGatPurPlan(Model.GatPurPlanModel gatPurPlanModel)
        {
            bool result = false;
            SingleTransaction sTrans = new SingleTransaction(_gatPurPlanDal.DataAccess);
            _gatPurPlanDal.DataAccess.Open();
            sTrans.Begin();
            try
            {
                // The header update runs first. The policy and attachment steps below run only
                // while result is true, and each of them overwrites result.
                result = _gatPurPlanDal.UpdateGatPurPlan(gatPurPlanModel);
                // Entries come from PurPlanPolicyReqDic as set by the caller or by LoadData; a
                // null or empty dictionary skips the whole policy step.
                if (result && _purPlanPolicyReqDic!=null && _purPlanPolicyReqDic.Count>0)
                {
                    PurPlanPolicyReqDal purPlanPolicyReqDal = new PurPlanPolicyReqDal(_gatPurPlanDal.DataAccess);
                    PolicyReqResultDal policyReqResultDal = new PolicyReqResultDal(_gatPurPlanDal.DataAccess);                    
                    //政策要求与结果（有新增、修改和删除）
                    foreach (Model.PurPlanPolicyReqModel policyReqModel in _purPlanPolicyReqDic.Keys)
                    {
                        // A key whose PurPlanPolicyReqCode equals the decimal text of
                        // OperEnum.Insert is new. Rows for the same plan and policy attribute are
                        // deleted, the key gets a fresh Guid code, and it is inserted. Any other
                        // key keeps its code, and only its existing results are deleted so they
                        // can be reinserted below.
                        if (policyReqModel.PurPlanPolicyReqCode == ((int)ZENROVIA.Comm.SysEnum.OperEnum.Insert).ToString())
                        {
                            //删除已有的政策要求和政策要求结果记录
                            purPlanPolicyReqDal.DeleteByPlanIdAndPolicy(policyReqModel.PurchasePlanId, policyReqModel.PolicyAttributeId);
                            //插入政策要求记录
                            policyReqModel.PurPlanPolicyReqCode = Guid.NewGuid().ToString("N");
                            result = purPlanPolicyReqDal.Insert(policyReqModel);                            
                        }
                        else
                        {
                            //删除
                            result = policyReqResultDal.Delete(policyReqModel.PurPlanPolicyReqCode);
                        }
                        //插入政策要求结果集
                        foreach (Model.PolicyReqResultModel prCodeModel in _purPlanPolicyReqDic[policyReqModel])
                        {
                            // Results still carrying the Insert marker are pointed at their key's
                            // code, which for a new key is the Guid just assigned; results holding
                            // a real code keep it. The relinking is skipped when result is false,
                            // but the insert below still runs.
                            if (result && prCodeModel.PurPlanPolicyReqCode == ((int)ZENROVIA.Comm.SysEnum.OperEnum.Insert).ToString())
                            {
                                prCodeModel.PurPlanPolicyReqCode = policyReqModel.PurPlanPolicyReqCode;
                            }
                            // Every result gets a new ReqId and is inserted afresh, which is why
                            // results of existing keys were deleted first. The insert's return
                            // value is not assigned to result.
                            prCodeModel.ReqId = Guid.NewGuid().ToString("N");
                            policyReqResultDal.Insert(prCodeModel);
                        }
                    }
                }              

                if (result && _purPlanApplyDic != null && _purPlanApplyDic.Count > 0)
                {
                    ApprovalApplicationDal aaDal = new ApprovalApplicationDal(_gatPurPlanDal.DataAccess);
                    ApplicationInfoDal aiDal = new ApplicationInfoDal(_gatPurPlanDal.DataAccess);
                }

                //附件操作
                if (result && _attachFiles != null && _attachFiles.Count > 0)
                {
                    try
                    {
                        string tempPath = ZENROVIA.Comm.SysConfig.GetPurPlanAttachFilePath();
                        // Files go under the configured attachment root, in a subfolder named by
                        // GatPurPlanId. A null GatPurPlanId makes Path.Combine throw, and the
                        // inner catch turns that into false.
                        string dbPath = System.IO.Path.Combine(tempPath, gatPurPlanModel.GatPurPlanId); ;

                        foreach (ZENROVIA.Financial.Model.Common.AttachFileInfo fileInfo in _attachFiles)
                        {
                            // New files are copied from their source Path into the folder and
                            // switched to OnlyRead, so a second save does not copy them again.
                            // NeedDelete files are removed from the folder, and any other state is
                            // left alone.
                            switch (fileInfo.FileState)
                            {
                                case Model.Common.AttachFileState.New:
                                    Dotnet.Commons.IO.FileUtils.CopyFile(fileInfo.Path, System.IO.Path.Combine(dbPath, fileInfo.FileName));
                                    fileInfo.FileState = Model.Common.AttachFileState.OnlyRead;
                                    break;
                                case Model.Common.AttachFileState.NeedDelete:
                                    Dotnet.Commons.IO.FileUtils.Delete(System.IO.Path.Combine(dbPath, fileInfo.FileName));
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    catch
                    {
                        // A file error only sets result to false. The database changes above are
                        // still committed below, and files copied before the error stay on disk.
                        result = false;
                    }
                }
                // Commit runs whatever result holds, so a false from the header update or a policy
                // step is still committed; only an exception reaches the rollback.
                sTrans.Commit();
            }
            catch(Exception)
            {
                // Exceptions outside the file block roll back the database work and return false.
                // Attachment files already copied or deleted are not restored, since they are
                // outside the transaction.
                sTrans.Rollback();
                result = false;
            }
            finally
            {
                _gatPurPlanDal.DataAccess.Close();
            }
            return result;
        }

        /// <summary>
        /// 删除汇总采购计划
        /// </summary>
        /// <param name="gatPlanIDs"></param>
        /// <returns></returns>
        public bool DeleteGatPurPlan(string gatPlanIDs)
        {
            // gatPlanIDs is one string handed unchanged to several DAL calls. A null or empty
            // value is logged and returns false before any query runs.
            if (string.IsNullOrEmpty(gatPlanIDs))
            {
                _Log.Error("ZENROVIA.Financial.Bll.GatPurPlanBll->DeleteGatPurPlan(string gatPlanIDs)-In[0]:汇总采购申请编号不能为空!");
                return false;
            }
            bool result = false;
            ///删掉汇总采购计划
            List<Model.PurplanGatpurplanModel> gpList = _purplanGatpurplanDal.GetPurplanGatpurplans(gatPlanIDs);
            // gpList was read just above, before the transaction, through whichever relation DAL
            // the field held. If that lookup returned null, the foreach below throws inside try,
            // and the method logs, rolls back and returns false.
            SingleTransaction sTrans = new SingleTransaction(_gatPurPlanDal.DataAccess);
            _gatPurPlanDal.DataAccess.Open();
            sTrans.Begin();
            try
            {
                _purplanGatpurplanDal = new PurplanGatpurplanDal(_gatPurPlanDal.DataAccess);
                // Each relation row is deleted and overwrites result; a failed delete does not
                // stop the method.
                foreach (Model.PurplanGatpurplanModel pgpModel in gpList)
                {
                    result = false;
                    result = _purplanGatpurplanDal.Delete(pgpModel);
                }
                // The config rows and then the summary plans are deleted with the same id string.
                // Elsewhere in this class DeleteCollectPlanConfig gets a parenthesised quoted list
                // such as ('id'); here it gets gatPlanIDs as passed in.
                result = _gatPurPlanDal.DeleteCollectPlanConfig(gatPlanIDs);
                result = _gatPurPlanDal.DeleteGatPurPlan(gatPlanIDs);
                PurchasePlanDal purchasePlanDal = new PurchasePlanDal(_gatPurPlanDal.DataAccess);
                // Every linked detail plan that still exists has IsSummarize set back to the
                // IsSummarizeEnum.No value; each id is trimmed before the lookup.
                for (int i = 0; i < gpList.Count; i++)
                {
                    Model.PurchasePlanModel pModel = purchasePlanDal.SelectOneByPrimary(gpList[i].PurchasePlanId.Trim());
                    if (pModel != null)
                    {
                        pModel.IsSummarize = ((int)Model.PurchasePlanModel.IsSummarizeEnum.No).ToString();
                        result = false;
                        result = purchasePlanDal.Update(pModel);
                    }
                }
				
                PurPlanPolicyReqDal prodal = new PurPlanPolicyReqDal(purchasePlanDal.DataAccess);
                PolicyReqResultDal prrdal = new PolicyReqResultDal(purchasePlanDal.DataAccess);
                //删掉政策要求以及关联结果
                List<Model.PurPlanPolicyReqModel> modelList = prodal.SelectAllByCodes(gatPlanIDs);
                // Results are deleted per requirement, and only when some exist. All requirements
                // for the id string are then removed in one DeleteByGatPlanCodes call rather than
                // one by one.
                if (modelList != null && modelList.Count > 0)
                {
                    foreach (Model.PurPlanPolicyReqModel prp in modelList)
                    {
                        List<Model.PolicyReqResultModel> list = prrdal.SelectAllByPurPlanPolicyReqCode(prp.PurPlanPolicyReqCode);
                        if (list != null && list.Count > 0)
                        {
                            //删除政策要求结果表的记录
                            result = prrdal.Delete(prp.PurPlanPolicyReqCode);
                        }
                    }
                    result = prodal.DeleteByGatPlanCodes(gatPlanIDs);
                }
				
                // Commit runs regardless of the individual step results. The return value is the
                // last step result assigned, and only an exception rolls back.
                sTrans.Commit();
            }
            catch (Exception ex)
            {
                _Log.Error(string.Format("ZENROVIA.Financial.Bll.GatPurPlanBll->DelGatPlan(string pGatPlanCode)-Out[4]:{0}", ex.ToString()));
                sTrans.Rollback();
                result = false;
            }
            finally
            {
                _gatPurPlanDal.DataAccess.Close();
            }
            return result;
        }

        /// <summary>
        /// 批量上报汇总采购计划（编制完成调用）
        /// </summary>
        /// <param name="gatPurPlanIDs"></param>
        /// <returns></returns>
        public bool WaitRepordGatPurPlans(string gatPurPlanIDs, string purPlanState)
        {
            // Null or empty ids are logged and return false before the connection opens.
            if (string.IsNullOrEmpty(gatPurPlanIDs))
            {
                _Log.Error("ZENROVIA.Financial.Bll.GatPurPlanBll->WaitRepordGatPurPlans(string gatPurPlanIDs,string purPlanState)-In[0]:汇总采购申请ID不能为空!");
                return false;
            }
            bool result = false;
            SingleTransaction sTrans = new SingleTransaction(_gatPurPlanDal.DataAccess);
            _gatPurPlanDal.DataAccess.Open();
            sTrans.Begin();
            try
            {
                // The state change for all ids is a single DAL call made inside the transaction.
                result = _gatPurPlanDal.WaitRepordGatPurPlans(gatPurPlanIDs, purPlanState);
                // Commits only on success. A false result leaves the transaction uncommitted, with
                // no explicit rollback, before the connection closes in finally.
                if (result)
                {
                    sTrans.Commit();
                }
            }
            catch (Exception ex)
            {
                // Unlike most methods here, this one rolls back an exception and then rethrows it
                // to the caller, so the false assignment never reaches a return.
                sTrans.Rollback();
                result = false;
                throw ex;
            }
            finally
            {
                _gatPurPlanDal.DataAccess.Close();
            }
            return result;
        }

        /// <summary>
        /// 撤销汇总采购计划
        /// </summary>
        /// <param name="gatPurPlanCodes">汇总采购计划ID集合</param>
        /// <returns></returns>
        public bool WaitApproveGatPurPlans(string gatPurPlanCodes, string purPlanState)
        {
            if (string.IsNullOrEmpty(gatPurPlanCodes))
            {
                _Log.Error("ZENROVIA.Financial.Bll.GatPurPlanBll->WaitApproveGatPurPlans(string gatPurPlanCodes)-In[0]:汇总采购申请编号不能为空!");
                return false;
            }
            bool result = false;
            SingleTransaction sTrans = new SingleTransaction(_gatPurPlanDal.DataAccess);
            _gatPurPlanDal.DataAccess.Open();
            sTrans.Begin();
            try
            {
                // Same shape as WaitRepordGatPurPlans: one DAL call, a commit only on success, and
                // any exception rolled back, then rethrown.
                result = _gatPurPlanDal.WaitApproveGatPurPlans(gatPurPlanCodes, purPlanState);
                if (result)
                {
                    sTrans.Commit();
                }
            }
            catch (Exception ex)
            {
                sTrans.Rollback();
                result = false;
                throw ex;
            }
            finally
            {
                _gatPurPlanDal.DataAccess.Close();
            }
            return result;
        }

        /// <summary>
        /// 插入多种汇总采购计划
        /// </summary>
        /// <param name="gatPurPlanModel"></param>
        /// <param name="purPlanIds"></param>
        /// <returns></returns>
        public bool InsertGatPurPlans(Model.GatPurPlanModel gatPurPlanModel, string purPlanIds, string orgCode, bool batchFlag)
        {
            bool result = false;
            SingleTransaction sTrans = new SingleTransaction(_gatPurPlanDal.DataAccess);
            _gatPurPlanDal.DataAccess.Open();
            sTrans.Begin();
            try
            {
                // The DAL groups rows from purPlanIds, with batchFlag passed through. When
                // batchFlag is true, each row must also carry the AGENCY_CODE column read below.
                DataTable gatPlanDt = _gatPurPlanDal.SelectCollectPlanInfos(purPlanIds, batchFlag);
                ///构造GatPurPlanCode（根据 当前载入的 转帐单位编码 + 当前日期）
                string prefix = orgCode + DateTime.Now.ToString("yyyyMMdd");
                // Fetches the latest existing code for orgCode plus today's yyyyMMdd so numbering
                // continues from it; when none is found, the sequence starts at 0.
                string code = _gatPurPlanDal.GetGatPurPlanCode(prefix);
                int codeNum = 0;

                if (!string.IsNullOrEmpty(code))
                {
                    // The last five characters of that code are parsed as the running number.
                    // Example: a code ending in 00012 gives codeNum 12, so the next two rows get
                    // 00013 and 00014. A non-numeric tail makes int.Parse throw, and the catch
                    // turns that into a rollback and false.
                    codeNum = int.Parse(code.Substring(code.Length - 5));
                }

                if (gatPlanDt != null && gatPlanDt.Rows.Count > 0)
                {
                    foreach (DataRow planRow in gatPlanDt.Rows)
                    {
                        codeNum++;
                        Model.GatPurPlanModel model = new Model.GatPurPlanModel();
                        model.GatPurPlanId = Guid.NewGuid().ToString("N");
                        // The new code is orgCode, then the current time as yyyyMMddHH, then the
                        // number padded to five digits; codeNum 13 ends the code in 00013. The
                        // hour is part of this code but not of the lookup prefix above. PadLeft
                        // never truncates, so a number above 99999 lengthens the code.
                        model.GatPurPlanCode = orgCode + DateTime.Now.ToString("yyyyMMddHH") + codeNum.ToString().PadLeft(5, '0');
                        model.PurUnitId = gatPurPlanModel.PurUnitId;
                        model.UnitName = gatPurPlanModel.UnitName;
                        // GatTime stores midnight of today through DateTime.Now.Date.
                        model.GatTime = DateTime.Now.Date;
                        model.GatPerson = gatPurPlanModel.GatPerson;
                        model.CurAccUnitId = gatPurPlanModel.CurAccUnitId;
                        model.GpmsYear = planRow["gpms_year"].ToString().Trim();
                        model.ReportType = gatPurPlanModel.ReportType;
                        model.ReportTime = null;
                        model.PlanPurchaseTime = gatPurPlanModel.PlanPurchaseTime;
                        model.PurPlanType = ((int)Model.PurchasePlanModel.PurchasePlanType.Gatherplan).ToString();
                        model.AppRetMark = ((int)Model.PurchasePlanModel.ApproveResult.BeforeApprove).ToString();
                        model.ChangeFormMark = ((int)Model.PurchasePlanModel.ChangeFormEnum.BeforeExecution).ToString();
                        // This overload also copies account unit, planned purchase time, org sign
                        // and gather level from the caller. It sets the state from the 编制中 enum
                        // value rather than a literal.
                        model.PurPlanState = ((int)Model.GatPurPlanModel.GatPlanStateApplyStatus.编制中).ToString();
                        model.OrgForm = planRow["org_form"].ToString().Trim();
                        model.PurMet = planRow["pur_met"].ToString().Trim();
                        model.PurForm = planRow["pur_form"].ToString().Trim();
                        model.PurItemCode = planRow["pur_item_code"].ToString().Trim();
                        model.Version = planRow["version"].ToString().Trim();
                        model.GatAmount = Convert.ToDouble(planRow["gat_amount"]);
                        model.GatBgtAmt = Convert.ToDouble(planRow["gat_bgt_amt"]);
                        model.AmountUnit = gatPurPlanModel.AmountUnit;
                        model.CompilePersonName = gatPurPlanModel.CompilePersonName;
                        model.MinOrgCode = gatPurPlanModel.MinOrgCode;
                        model.Orgsign = gatPurPlanModel.Orgsign;
                        model.GatLevel = gatPurPlanModel.GatLevel;
                        //配置类型
                        model.PuritemConfigType = planRow["PURITEM_CONFIG_TYPE"].ToString().Trim();
                        // AGENCY_CODE is read only when batchFlag is true; otherwise AgencyCode is
                        // left unset.
                        if (batchFlag)
                        {
                            model.AgencyCode = planRow["AGENCY_CODE"].ToString().Trim();
                        }

                        // Steps chain on result. The relation insert runs only after a successful
                        // row insert, and the config insert only after that and only when
                        // GetConfigCount returns true for this model and the ids.
                        result = _gatPurPlanDal.Insert(model);
                        if (result)
                        {
                            result = _gatPurPlanDal.InsertCollectPlanRelation(model, purPlanIds);
                        }
                        if (result && _gatPurPlanDal.GetConfigCount(model, purPlanIds))
                        {
                            result = _gatPurPlanDal.InsertCollectPlanConfig(model, purPlanIds);
                        }
                        // Any false rolls back every row inserted so far and returns at once;
                        // finally still closes the connection.
                        if (!result)
                        {
                            sTrans.Rollback();
                            return result;
                        }
                    }
                    // Commits once after all rows. An empty result table leaves result false, with
                    // neither commit nor rollback.
                    sTrans.Commit();
                }
            }
            catch (Exception)
            {
                // Exceptions are rolled back without logging and return false.
                sTrans.Rollback();
                result = false;
            }
            finally
            {
                _gatPurPlanDal.DataAccess.Close();
            }
            return result;
        }

        /// <summary>
        /// 查看汇总采购计划
        /// </summary>
        /// <param name="gatPurPlanId"></param>
        /// <returns></returns>
        public DataTable GetDetailPurPlan(string gatPurPlanId)
        {
            // Returns null, not an empty table, after logging a null or empty id.
            if (string.IsNullOrEmpty(gatPurPlanId))
            {
                _Log.Error("ZENROVIA.Financial.Bll.GatPurPlanBll->GetDetailPurPlan(string gatPurPlanId)-In[0]:汇总采购申请ID不能为空!");
                return null;
            }
            return _gatPurPlanDal.GetDetailPurPlan(gatPurPlanId);
        }

        /// <summary>
        /// 删除汇总计划与采购计划的关联关系
        /// </summary>
        /// <param name="gatPurPlanId"></param>
        /// <returns></returns>
        public bool DeleteGatPurPlanRelation(string gatPurPlanId, string purchasePlanIds)
        {
            // Both arguments are required. purchasePlanIds is handed unchanged to the relation
            // delete and to UpdateSummarize, together with the IsSummarizeEnum.No value.
            if (string.IsNullOrEmpty(gatPurPlanId) || string.IsNullOrEmpty(purchasePlanIds))
            {
                _Log.Error("ZENROVIA.Financial.Bll.GatPurPlanBll->DeleteGatPurPlanRelation(string gatPurPlanId, string purchasePlanIds)-In[0]:删除条件不能为空!");
                return false;
            }
            bool result = false;
            SingleTransaction sTrans = new SingleTransaction(_gatPurPlanDal.DataAccess);
            _gatPurPlanDal.DataAccess.Open();
            sTrans.Begin();
            try
            {
                _purplanGatpurplanDal = new PurplanGatpurplanDal(_gatPurPlanDal.DataAccess);
                // Each step overwrites result and none stops the later ones, so the return value
                // is that of the last step that ran.
                result = _purplanGatpurplanDal.DeleteGatPurPlanRelation(gatPurPlanId, purchasePlanIds);
                result = _gatPurPlanDal.UpdateSummarize(purchasePlanIds, ((int)Model.PurchasePlanModel.IsSummarizeEnum.No).ToString());
                // Totals are recomputed after the unlink. GetCollectAmount's first row supplies
                // GAT_AMOUNT and GAT_BGT_AMT, which are written back to the summary plan; with no
                // rows, the stored totals stay as they were.
                DataTable gatAmountDt = _gatPurPlanDal.GetCollectAmount(gatPurPlanId);
                if (gatAmountDt != null && gatAmountDt.Rows.Count > 0)
                {
                    double gatAmount = Convert.ToDouble(gatAmountDt.Rows[0]["GAT_AMOUNT"]);
                    double gatBgtAmt = Convert.ToDouble(gatAmountDt.Rows[0]["GAT_BGT_AMT"]);
                    result = _gatPurPlanDal.UpdateGatAmount(gatPurPlanId, gatAmount, gatBgtAmt);
                }

                // The configuration is rebuilt only when the plan already has config rows.
                DataTable configDt = _gatPurPlanDal.LoadCollectPlanConfig(gatPurPlanId);
                if (configDt != null && configDt.Rows.Count > 0)
                {
                    // Relation rows are read after the delete, through the transaction-bound
                    // relation DAL, so only plans that are still linked are included.
                    DataTable relationDt = _purplanGatpurplanDal.GetGatPurPlanRelation(gatPurPlanId);
                    StringBuilder tmpStr = new StringBuilder();
                    if (relationDt != null && relationDt.Rows.Count > 0)
                    {
                        foreach (DataRow relationRow in relationDt.Rows)
                        {
                            // Builds a quoted, comma-separated, parenthesised list: rows p1 and p2
                            // give ('p1','p2'). The first id opens the bracket, each later id adds
                            // a leading comma, and the closing bracket follows the loop.
                            if (tmpStr.Length > 0)
                            {
                                tmpStr.Append(",'" + relationRow["PURCHASE_PLAN_ID"].ToString() + "'");
                            }
                            else
                            {
                                tmpStr.Append("('" + relationRow["PURCHASE_PLAN_ID"].ToString() + "'");
                            }
                        }
                        tmpStr.Append(")");
                    }
                    // All config rows for this plan are deleted, with the single id wrapped in the
                    // same list format, such as ('g1').
                    result = _gatPurPlanDal.DeleteCollectPlanConfig("('" + gatPurPlanId + "')");
                    // With no remaining relations the list stays empty, so the config is deleted
                    // and not rebuilt.
                    if (!string.IsNullOrEmpty(tmpStr.ToString()))
                    {
                        result = _gatPurPlanDal.UpdateCollectPlanConfig(gatPurPlanId, tmpStr.ToString());
                    }
                }
                sTrans.Commit();
            }
            catch (Exception ex)
            {
                _Log.Error(string.Format("ZENROVIA.Financial.Bll.GatPurPlanBll->DeleteGatPurPlanRelation(string gatPurPlanId, string purchasePlanIds)-Out[4]:{0}", ex.ToString()));
                sTrans.Rollback();
                result = false;
            }
            finally
            {
                _gatPurPlanDal.DataAccess.Close();
            }
            return result;
        }

        /// <summary>
        /// 重载：添加汇总计划与采购计划的关联关系(慎用在根据汇总计划id 更新采购计划id 开关状态为1 并 更新汇总采购计划 表中的 汇总套数 与 汇总预算金额时)
        /// </summary>
        /// <param name="gatPurPlanId"></param>
        /// <param name="purchasePlanIds"></param>
        /// <returns></returns>
        public bool AddGatPurPlanRelation(string gatPurPlanId, List<string> purchasePlanIds)
        {
            // A null gatPurPlanId or list is rejected. An empty list passes this check, inserts
            // nothing, and leaves idStr as just ")".
            if (string.IsNullOrEmpty(gatPurPlanId) || purchasePlanIds == null)
            {
                _Log.Error("ZENROVIA.Financial.Bll.GatPurPlanBll->DeleteGatPurPlanRelation(string gatPurPlanId, List<string> purchasePlanIds)-In[0]:补充条件不能为空!");
                return false;
            }
            bool result = false;
            SingleTransaction sTrans = new SingleTransaction(_gatPurPlanDal.DataAccess);
            _gatPurPlanDal.DataAccess.Open();
            sTrans.Begin();
            try
            {
                StringBuilder idStr = new StringBuilder();
                _purplanGatpurplanDal = new PurplanGatpurplanDal(_gatPurPlanDal.DataAccess);
                // Each id gets a relation row with a fresh Guid RelationId. The insert results
                // overwrite one another and do not stop the loop.
                foreach (string purchasePlanId in purchasePlanIds)
                {
                    Model.PurplanGatpurplanModel pgpModel = new Model.PurplanGatpurplanModel();
                    pgpModel.RelationId = Guid.NewGuid().ToString("N");
                    pgpModel.GatPurPlanId = gatPurPlanId;
                    pgpModel.PurchasePlanId = purchasePlanId;
                    result = _purplanGatpurplanDal.Insert(pgpModel);
                    // The id list is built alongside the inserts: ids a and b give ('a','b').
                    // UpdateSummarize then uses that list to set those plans to the
                    // IsSummarizeEnum.Yes value.
                    if (idStr.Length > 0)
                    {
                        idStr.Append(",'" + purchasePlanId + "'");
                    }
                    else
                    {
                        idStr.Append("('" + purchasePlanId + "'");
                    }
                }
                idStr.Append(")");
                result = _gatPurPlanDal.UpdateSummarize(idStr.ToString(), ((int)Model.PurchasePlanModel.IsSummarizeEnum.Yes).ToString());
                // Totals are recomputed from GetCollectAmount's first row once the new relations
                // are in place, the same way DeleteGatPurPlanRelation does it.
                DataTable gatAmountDt = _gatPurPlanDal.GetCollectAmount(gatPurPlanId);
                if (gatAmountDt != null && gatAmountDt.Rows.Count > 0)
                {
                    double gatAmount = Convert.ToDouble(gatAmountDt.Rows[0]["GAT_AMOUNT"]);
                    double gatBgtAmt = Convert.ToDouble(gatAmountDt.Rows[0]["GAT_BGT_AMT"]);
                    result = _gatPurPlanDal.UpdateGatAmount(gatPurPlanId, gatAmount, gatBgtAmt);
                }

                // The config is rebuilt when GetConfigCount, called with an empty model and the
                // new id list, returns true. The rebuilt list covers every relation row of the
                // plan, old and new.
                if (_gatPurPlanDal.GetConfigCount(new Model.GatPurPlanModel(), idStr.ToString()))
                {
                    DataTable relationDt = _purplanGatpurplanDal.GetGatPurPlanRelation(gatPurPlanId);
                    StringBuilder tmpStr = new StringBuilder();
                    if (relationDt != null && relationDt.Rows.Count > 0)
                    {
                        foreach (DataRow relationRow in relationDt.Rows)
                        {
                            if (tmpStr.Length > 0)
                            {
                                tmpStr.Append(",'" + relationRow["PURCHASE_PLAN_ID"].ToString() + "'");
                            }
                            else
                            {
                                tmpStr.Append("('" + relationRow["PURCHASE_PLAN_ID"].ToString() + "'");
                            }
                        }
                        tmpStr.Append(")");
                    }
                    result = _gatPurPlanDal.DeleteCollectPlanConfig("('" + gatPurPlanId + "')");
                    // Unlike DeleteGatPurPlanRelation, this calls UpdateCollectPlanConfig even
                    // when the relation list came back empty.
                    result = _gatPurPlanDal.UpdateCollectPlanConfig(gatPurPlanId, tmpStr.ToString());
                }
                // Commits regardless of the step results; exceptions are logged, rolled back and
                // return false.
                sTrans.Commit();
            }
            catch (Exception ex)
            {
                _Log.Error(string.Format("ZENROVIA.Financial.Bll.GatPurPlanBll->AddGatPurPlanRelation(string gatPurPlanId, string purchasePlanIds)-Out[4]:{0}", ex.ToString()));
                sTrans.Rollback();
                result = false;
            }
            finally
            {
                _gatPurPlanDal.DataAccess.Close();
            }
            return result;
        }

        /// <summary>
        /// 查询汇总采购计划信息
        /// </summary>
        /// <param name="gatPurPlanId"></param>
        /// <returns></returns>
        public DataTable GetGatPurPlanInfo(string gatPurPlanId)
        {
            return _gatPurPlanDal.GetGatPurPlanInfo(gatPurPlanId);
        }
        /// <summary>
        /// 获取采购计划配置
        /// </summary>
        /// <param name="gatPurPlanId"></param>
        /// <returns></returns>
        public DataTable LoadCollectPlanConfig(string gatPurPlanId)
        {
            return _gatPurPlanDal.LoadCollectPlanConfig(gatPurPlanId);
        }

        /// <summary>
        /// 导出（官方采购的执行状态）
        /// </summary>
        /// <param name="waitReportedList"></param>
        /// <returns></returns>
        public ZENROVIA.Financial.ImpExp.Model.GatPurPlanData SelectExportData(List<DataRow> waitReportedList)
        {
            // Opens the connection without a transaction, fills the export object through
            // SelectExpDataWithoutOrder, and closes the connection only if it is still open.
            // Exceptions reach the caller after that close.
            ZENROVIA.Financial.ImpExp.Model.GatPurPlanData data = new ZENROVIA.Financial.ImpExp.Model.GatPurPlanData();
            try
            {
                _gatPurPlanDal.DataAccess.Open();
                this.SelectExpDataWithoutOrder(data, waitReportedList);
            }
            finally
            {
                if (!_gatPurPlanDal.DataAccess.IsClosed)
                {
                    _gatPurPlanDal.DataAccess.Close();
                }
            }

            return data;
        }

        /// <summary>
        /// Each input row needs STATE and PURCHASE_PLAN_ID columns. The DataAccess should already
        /// be open, as SelectExportData arranges.
        /// </summary>
        internal void SelectExpDataWithoutOrder(ZENROVIA.Financial.ImpExp.Model.GatPurPlanData data, List<DataRow> waitReportedList)
        {
            // Missing lists are created, so neither the Add calls nor the Count checks after the
            // loop meet null.
            if (data.PurchasePlanList == null)
            {
                data.PurchasePlanList = new List<Model.PurchasePlanModel>();
            }
            if (data.GatPurPlanList == null)
            {
                data.GatPurPlanList = new List<Model.GatPurPlanModel>();
            }
            PurchasePlanDal pDal = new PurchasePlanDal(_gatPurPlanDal.DataAccess);

            // Rows with STATE "1" are looked up as detail purchase plans and every other STATE
            // value as a summary plan, both by the PURCHASE_PLAN_ID column. Ids with no record are
            // skipped.
            foreach (DataRow dr in waitReportedList)
            {
                ///明细采购计划
                if (dr["STATE"].ToString() == "1")
                {
                    Model.PurchasePlanModel mParent = pDal.SelectOneByPrimary(dr["PURCHASE_PLAN_ID"].ToString());
                    if (mParent != null)
                    {
                        data.PurchasePlanList.Add(mParent);
                    }
                }
                else ///汇总采购计划
                {
                    Model.GatPurPlanModel mChild = this._gatPurPlanDal.SelectOneByPrimary(dr["PURCHASE_PLAN_ID"].ToString());
                    if (mChild != null)
                    {
                        data.GatPurPlanList.Add(mChild);
                    }
                }
            }

            //处理汇总采购计划
            if (data.GatPurPlanList.Count > 0)
            {
                // Summary plans are expanded first because that step appends their linked detail
                // plans to PurchasePlanList, so the detail step below exports those too. A plan
                // that is both listed and linked appears twice, since no duplicates are removed.
                this.SelectExpDataWithoutGatPurPlan(data);
            }

            //处理明细采购计划
            if (data.PurchasePlanList.Count > 0)
            {
                // PurchasePlanBll is built on the same DataAccess, so it reads over the connection
                // SelectExportData opened.
                PurchasePlanBll purchasePlanBll = new PurchasePlanBll(_gatPurPlanDal.DataAccess);
                purchasePlanBll.SelectExpDataWithoutPurPlan(data);
            }
        }

        /// <summary>
        /// For each summary plan in data, appends its purchase unit, relation rows, linked detail
        /// plans, configuration rows and policy requirements, then collects the results of all
        /// requirements at the end.
        /// </summary>
        private void SelectExpDataWithoutGatPurPlan(ZENROVIA.Financial.ImpExp.Model.GatPurPlanData data)
        {
            PurchaseUnitDal purUnitDal = new PurchaseUnitDal(_gatPurPlanDal.DataAccess);
            PurplanGatpurplanDal relationDal = new PurplanGatpurplanDal(_gatPurPlanDal.DataAccess);
            GetPurchaseConfigDal purConfigDal = new GetPurchaseConfigDal(_gatPurPlanDal.DataAccess);
            PurPlanPolicyReqDal purPlanPolicyReqDal = new PurPlanPolicyReqDal(_gatPurPlanDal.DataAccess);
            PurchasePlanDal purchasePlanDal = new PurchasePlanDal(_gatPurPlanDal.DataAccess);

            //添加采购单位对象
            //添加关联关系
            //添加获取配置
            //添加采购计划对象
            //添加政策要求（政策要求 -> 政策要求结果集）
            foreach (Model.GatPurPlanModel gatPlan in data.GatPurPlanList)
            {
                // Units are added once per PurUnitId. Exists checks the list before any query, so
                // two plans of the same unit cause one lookup.
                if (!data.PurchaseUnitList.Exists(m => m.PurUnitId == gatPlan.PurUnitId))
                {
                    Model.PurchaseUnitModel ppp = purUnitDal.SelectOneByPrimary(gatPlan.PurUnitId);
                    if (ppp != null)
                    {
                        data.PurchaseUnitList.Add(ppp);
                    }
                }

                // Relation rows and the detail plans they point to are appended. A relation whose
                // detail plan no longer exists is kept while that plan is skipped.
                List<Model.PurplanGatpurplanModel> r = relationDal.SelectByGatPlanID(gatPlan.GatPurPlanId);
                if (r != null && r.Count > 0)
                {
                    if (data.PurPlanGetRelationList == null)
                    {
                        data.PurPlanGetRelationList = new List<Model.PurplanGatpurplanModel>();
                    }
                    data.PurPlanGetRelationList.AddRange(r);
                    foreach (Model.PurplanGatpurplanModel purplanGet in r)
                    {
                        Model.PurchasePlanModel m = purchasePlanDal.SelectOneByPrimary(purplanGet.PurchasePlanId);
                        if (m != null)
                        {
                            if (data.PurchasePlanList == null)
                            {
                                data.PurchasePlanList = new List<Model.PurchasePlanModel>();
                            }
                            data.PurchasePlanList.Add(m);
                        }
                    }
                }


                // Configuration rows for the plan are appended, and the list is created on first
                // use.
                List<Model.GetPurchaseConfigModel> q = purConfigDal.SelectByGatPlanID(gatPlan.GatPurPlanId);
                if (q != null && q.Count > 0)
                {
                    if (data.GetPurchaseConfigList == null)
                    {
                        data.GetPurchaseConfigList = new List<Model.GetPurchaseConfigModel>();
                    }
                    data.GetPurchaseConfigList.AddRange(q);
                }

                // The summary plan id is passed as the purchase-plan id of the requirement lookup,
                // the same way LoadData looks them up.
                List<Model.PurPlanPolicyReqModel> purPlanPolicyReqList = purPlanPolicyReqDal.SelectAllByPurchasePlanId(gatPlan.GatPurPlanId);
                if (purPlanPolicyReqList != null && purPlanPolicyReqList.Count > 0)
                {
                    if (data.PurPlanPolicyReqList == null)
                    {
                        data.PurPlanPolicyReqList = new List<Model.PurPlanPolicyReqModel>();
                    }
                    data.PurPlanPolicyReqList.AddRange(purPlanPolicyReqList);
                }
            }
            //政策审批要求和_结果
            if (data.PurPlanPolicyReqList != null && data.PurPlanPolicyReqList.Count > 0)
            {
                // Results are gathered after the loop, in list order, for every requirement in
                // PurPlanPolicyReqList at that point.
                PolicyReqResultDal ttdal = new PolicyReqResultDal(_gatPurPlanDal.DataAccess);
                foreach (Model.PurPlanPolicyReqModel ppr in data.PurPlanPolicyReqList)
                {
                    List<Model.PolicyReqResultModel> list = ttdal.SelectAllByPurPlanPolicyReqCode(ppr.PurPlanPolicyReqCode);
                    if (list != null && list.Count > 0)
                    {
                        if (data.PolicyReqResultList == null)
                        {
                            data.PolicyReqResultList = new List<Model.PolicyReqResultModel>();
                        }
                        data.PolicyReqResultList.AddRange(list);
                    }
                }
            }   
        }
    }
}
