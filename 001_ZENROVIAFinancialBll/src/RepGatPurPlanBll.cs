/*
 * Moves approved-plan data in and out of the database through one RepGatPurPlanDal. Its DataAccess
 * is passed to the helper DALs built in Import and SelectExportDataByIDs. SelectExportDataByIDs
 * gathers each plan's rows and related rows into one ApprovedGatPurPlanData. These include
 * plan/purchase-method links, reply plans, purchase configuration and policy requirements with
 * their results. ImportData writes such a package inside one transaction via Import, then
 * recalculates plan amounts in UpdateProj. The remaining public methods pass single-row operations
 * straight to the DAL.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.ImpExp.Model;
using System.Data;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 政采云审批通过的批复计划数据接收业务类
    /// </summary>
    public class RepGatPurPlanBll
    {
        #region XML数据接收接口变量

        /// <summary>
        /// Created in the constructor. Its DataAccess is the connection handed to every helper DAL
        /// and to ReplyPurchasePlanBll, so Import's writes run on the connection that ImportData
        /// opens.
        /// </summary>
        private RepGatPurPlanDal _repGatPurPlanDal;

        #endregion

        #region 数据查询
        /// <summary>
        /// 政采云审批通过的批复计划数据查询
        /// </summary>
        /// <param name="repGatPurPlanModel">文件数据对象</param>
        /// <param name="purItemName">采购项目名称</param>
        /// <returns>政采云审批通过的批复计划数据DataTable</returns>
        public DataTable GetRepGatPurPlan(RepGatPurPlanModel repGatPurPlanModel, string purItemName)
        {
            return this._repGatPurPlanDal.GetRepGatPurPlan(repGatPurPlanModel, purItemName);
        }
        #endregion

        #region 导入接口方法

        public void ImportData(ApprovedGatPurPlanData data)
        {
            // Only a null ReplyPurchasePlanList is refused; an empty one is imported.
            if (data.ReplyPurchasePlanList == null)
            {
                throw new ArgumentNullException("data");
            }
            IDbTransaction trans = null;
            try
            {
                // The connection is opened and the transaction begun on the shared DataAccess
                // before Import runs. The commit comes only after Import returns without an
                // exception.
                _repGatPurPlanDal.DataAccess.Open();
                trans = _repGatPurPlanDal.DataAccess.BeginTransaction();
                Import(data);
                trans.Commit();
            }
            catch (Exception ex)
            {
                // trans stays null if Open or BeginTransaction failed, so a rollback is attempted
                // only once a transaction exists. The exception is then rethrown to the caller.
                if (trans != null)
                {
                    trans.Rollback();

                }
                throw ex;
            }
            finally
            {
                // UpdateProj runs in finally, after either commit or rollback and before the
                // connection closes. Plan amounts are therefore recalculated even when the import
                // failed.
                UpdateProj(data);
                if (!_repGatPurPlanDal.DataAccess.IsClosed)
                {
                    _repGatPurPlanDal.DataAccess.Close();
                }
            }
        }

        /// <summary>
        /// 更新采购文件确定获取方式数据
        /// </summary>
        /// <param name="data"></param>
        private void UpdateProj(ApprovedPurPlanData data)
        {
            try
            {
                // For each purchase plan in the package, the stored plan with the same
                // PrePurchasePlanId is reloaded and its ext amounts are rewritten. PlanExtAmount
                // is the sum of MakeAmount over the approved budget rows with FundType zjxz005.
                // VerifExtAmount is the amount ProjExtVerifInfoBll reports as used, and
                // LeftExtAmount is their difference. E.g. rows of 300 and 200 with 120 used give
                // 500, 120 and 380.
                foreach (PurchasePlanModel plan in data.PurchasePlanList)
                {
                    PurchasePlanBll myBll = new PurchasePlanBll();
                    BudgetPurplanBll reqBudgetBll = new BudgetPurplanBll();
                    List<BudgetPurplanModel> reqBudgetList;
                    //执行预算
                    reqBudgetList = reqBudgetBll.SelectByApprovedPrePurchasePlanId(plan.PrePurchasePlanId);
                    PurchasePlanModel myPlan = myBll.SelectOneByPrimary(plan.PrePurchasePlanId);
                    double extamount = 0;
                    if (reqBudgetList != null)
                    {
                        foreach (BudgetPurplanModel bugModel in reqBudgetList)
                        {
                            if (bugModel.FundType.Equals("zjxz005"))
                            {
                                extamount += (double)bugModel.MakeAmount;
                            }
                        }
                    }
                    ProjExtVerifInfoBll pevBll = new ProjExtVerifInfoBll();
                    double projextUsed = pevBll.SelectUsedAmountByPurchasePlanId(plan.PrePurchasePlanId);
                    myPlan.PlanExtAmount = extamount;
                    // LeftExtAmount is not clamped and becomes negative when more has been used
                    // than was budgeted.
                    myPlan.LeftExtAmount = extamount - projextUsed;
                    myPlan.VerifExtAmount = projextUsed;

                    myBll.Update(myPlan);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 更新执行计划数据
        /// </summary>
        /// <param name="data"></param>
        private void UpdateExecute(ApprovedPurPlanData data)
        {
            // For each plan that has execution items, MakeAmount of its requested budget rows is
            // summed into five totals by FundType, zjxz001 to zjxz005. Rows with no MakeAmount,
            // rows whose BudgetInfo record has DataSign "0" and rows of other fund types are
            // skipped. A row with no BudgetInfo record still counts. The items and their contract
            // records are then overwritten with these totals.
            foreach (PurchasePlanModel plan in data.PurchasePlanList)
            {
                //执行计划
                BudgetInfoBll pbudgetBll = new BudgetInfoBll();
                ItemProcinfoBll iteminfoBll = new ItemProcinfoBll();
                List<ItemProcinfoModel> iteminfo_list = iteminfoBll.SelectByPurchasePlanId(plan.PrePurchasePlanId);

                BudgetPurplanBll reqBudgetBll = new BudgetPurplanBll();
                List<BudgetPurplanModel> reqBudgetList = reqBudgetBll.SelectByPrePurchasePlanId(plan.PrePurchasePlanId);
                //执行要求申报预算
                if (iteminfo_list != null && iteminfo_list.Count > 0)
                {
                    double m_zj001_sum = 0;
                    double m_zj002_sum = 0;
                    double m_zj003_sum = 0;
                    double m_zj004_sum = 0;
                    double m_zj005_sum = 0;
                    if (reqBudgetList != null)
                    {
                        foreach (BudgetPurplanModel dr in reqBudgetList)
                        {
                            BudgetInfoModel bugModel = pbudgetBll.SelectOneByPrimary(dr.BudgetCode);
                            if (bugModel != null)
                            {
                                if (bugModel.DataSign == "0")
                                {
                                    continue;
                                }
                            }
                            if (dr.MakeAmount == null)
                            {
                                continue;
                            }
                            switch (dr.FundType)
                            {
                                case "zjxz001":
                                    m_zj001_sum += (double)dr.MakeAmount;
                                    break;
                                case "zjxz002":
                                    m_zj002_sum += (double)dr.MakeAmount;
                                    break;
                                case "zjxz003":
                                    m_zj003_sum += (double)dr.MakeAmount;
                                    break;
                                case "zjxz004":
                                    m_zj004_sum += (double)dr.MakeAmount;
                                    break;
                                case "zjxz005":
                                    m_zj005_sum += (double)dr.MakeAmount;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    // Every item of the plan receives the same plan-level totals. E.g. 100 under
                    // zjxz001 and 50 under zjxz005 give a BudgetMoneySum of 150 on each item.
                    foreach (ItemProcinfoModel item_info in iteminfo_list)
                    {
                        item_info.PlanGeneralBudgetMoney = m_zj001_sum;
                        item_info.PlanFundMoney = m_zj002_sum;
                        item_info.PlanAccountMoney = m_zj003_sum;
                        item_info.PlanNoBudgetMoney = m_zj004_sum;
                        item_info.PlanOtherMoney = m_zj005_sum;
                        item_info.BudgetMoneySum = item_info.PlanGeneralBudgetMoney + item_info.PlanFundMoney + item_info.PlanAccountMoney + item_info.PlanNoBudgetMoney + item_info.PlanOtherMoney;
                        iteminfoBll.Update(item_info);
                        ProConInfoBll proConInfoBll = new ProConInfoBll();

                        List<ProConInfoModel> procon_list = proConInfoBll.SelectByExecuteCode(item_info.ExecuteCode);
                        if (procon_list != null)
                        {
                            foreach (ProConInfoModel item_pro in procon_list)
                            {
                                // Each contract record gets its own amounts from the first row of
                                // SelectBudget for the plan code and its PurItemCode. Columns 0 to
                                // 4 are read in the same order as the five plan totals, and an
                                // empty cell counts as 0. A null or empty table leaves all six
                                // values at 0, so the record is overwritten with zeros.
                                DataTable dt = proConInfoBll.SelectBudget(plan.PurchasePlanCode, item_pro.PurItemCode);
                                double itemGeneralBudgetMoney = 0;
                                double itemFundMoney = 0;
                                double itemAccountMoney = 0;
                                double itemNoBudgetMoney = 0;
                                double itemOtherMoney = 0;
                                double itemBudgetMoneySum = 0;
                                if (dt != null)
                                {
                                    if (dt.Rows.Count > 0)
                                    {
                                        itemGeneralBudgetMoney = double.Parse(dt.Rows[0][0].ToString().Equals("") ? "0" : dt.Rows[0][0].ToString());
                                        itemFundMoney = double.Parse(dt.Rows[0][1].ToString().Equals("") ? "0" : dt.Rows[0][1].ToString());
                                        itemAccountMoney = double.Parse(dt.Rows[0][2].ToString().Equals("") ? "0" : dt.Rows[0][2].ToString());
                                        itemNoBudgetMoney = double.Parse(dt.Rows[0][3].ToString().Equals("") ? "0" : dt.Rows[0][3].ToString());
                                        itemOtherMoney = double.Parse(dt.Rows[0][4].ToString().Equals("") ? "0" : dt.Rows[0][4].ToString());
                                        itemBudgetMoneySum = itemGeneralBudgetMoney + itemFundMoney + itemAccountMoney + itemNoBudgetMoney + itemOtherMoney;
                                    }
                                }
                                item_pro.PlanGeneralBudgetMoney = itemGeneralBudgetMoney;
                                item_pro.PlanFundMoney = itemFundMoney;
                                item_pro.PlanAccountMoney = itemAccountMoney;
                                item_pro.PlanNoBudgetMoney = itemNoBudgetMoney;
                                item_pro.PlanOtherMoney = itemOtherMoney;
                                item_pro.BudgetMoneySum = itemBudgetMoneySum ;
                                proConInfoBll.Update(item_pro);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes a package inside ImportData's transaction. Reply plans are synchronised through
        /// ReplyPurchasePlanBll whenever the package has reply plans or purchase plans. That step
        /// runs even when RepGatPurPlanList is empty, which ends the method right after it.
        /// Otherwise relation rows and configuration rows are inserted next.
        /// </summary>
        private void Import(ApprovedGatPurPlanData data)
        {

            GatPurPlanDal gatPurPlanDal = new GatPurPlanDal(this._repGatPurPlanDal.DataAccess);
            PurplanGatpurplanDal purplanGatpurplanDal = new PurplanGatpurplanDal(this._repGatPurPlanDal.DataAccess);
            GetPurchaseConfigDal getPurchaseConfigDal = new GetPurchaseConfigDal(_repGatPurPlanDal.DataAccess);

            PurPlanPolicyReqDal purpolicyreqDal = new PurPlanPolicyReqDal(this._repGatPurPlanDal.DataAccess);
            PolicyReqResultDal policyreqrltDal = new PolicyReqResultDal(this._repGatPurPlanDal.DataAccess);

            //批复采购计划同步
            if ((data.ReplyPurchasePlanList != null && data.ReplyPurchasePlanList.Count > 0) || (data.PurchasePlanList != null && data.PurchasePlanList.Count > 0))
            {
                // ReplyPurchasePlanBll receives the whole package, not only the reply plans, and
                // uses the same DataAccess.
                ReplyPurchasePlanBll replyPurchasePlanBll = new ReplyPurchasePlanBll(_repGatPurPlanDal.DataAccess);
                replyPurchasePlanBll.ImportData(data);
            }

            //政采云的批复计划不需要导入
            if (data.RepGatPurPlanList == null || data.RepGatPurPlanList.Count == 0)
            {
                return;
            }

            //添加批复计划和采购方式关联数据
            if (data.PurPlanGetRelationList != null && data.PurPlanGetRelationList.Count > 0)
            {
                // Relation rows and configuration rows are inserted as given, one Insert per row,
                // with no check for existing rows.
                foreach (PurplanGatpurplanModel modelPurPlan in data.PurPlanGetRelationList)
                {
                    purplanGatpurplanDal.Insert(modelPurPlan);
                }
            }
            if (data.GetPurchaseConfigList != null && data.GetPurchaseConfigList.Count > 0)
            {
                foreach (GetPurchaseConfigModel modelGetConfig in data.GetPurchaseConfigList)
                {
                    getPurchaseConfigDal.Insert(modelGetConfig);
                }
            }
            // A package with reply plans stops here, so policy requirement rows and their results
            // are inserted only for packages without reply plans. E.g. approved plans plus one
            // reply plan write relations and configuration but no policy rows.
            if (data.ReplyPurchasePlanList != null && data.ReplyPurchasePlanList.Count > 0)
            {
                return;
            }
            // These loops have no Count check, which makes no difference: an empty list inserts
            // nothing and a null one is skipped.
            if (data.PurPlanPolicyReqList != null)
                foreach (PurPlanPolicyReqModel policyreq in data.PurPlanPolicyReqList)
                {
                    purpolicyreqDal.Insert(policyreq);

                }
            if (data.PolicyReqResultList != null)
                foreach (PolicyReqResultModel rlt in data.PolicyReqResultList)
                {
                    policyreqrltDal.Insert(rlt);
                }
        }

        #endregion

        /// <summary>
        /// 查询经政采云系统审批的采购计划数据
        /// </summary>
        /// <param name="planIDs"></param>
        /// <returns></returns>
        public ApprovedGatPurPlanData SelectExportDataByIDs(List<string> planIDs)
        {
            // Works through the IDs in order, gathering for each the approved plan, its
            // plan/purchase-method links and the reply plan of each linked PurchasePlanId. It also
            // gathers each plan's purchase configuration rows and policy requirement rows. It then
            // fetches the results of every gathered requirement, and last adds the reply plans'
            // related data from ReplyPurchasePlanBll. Nothing is de-duplicated: two IDs linked to
            // the same purchase plan add its reply plan twice.
            ApprovedGatPurPlanData result = new ApprovedGatPurPlanData();

            PurplanGatpurplanDal purplanGatpurplanDal = new PurplanGatpurplanDal(this._repGatPurPlanDal.DataAccess);
            GetPurchaseConfigDal getPurchaseConfigDal = new GetPurchaseConfigDal(_repGatPurPlanDal.DataAccess);

            PurPlanPolicyReqDal purpolicyreqDal = new PurPlanPolicyReqDal(this._repGatPurPlanDal.DataAccess);
            PurchasePlanDal purplanDal = new PurchasePlanDal(this._repGatPurPlanDal.DataAccess);
            ReplyPurchasePlanDal replyDal = new ReplyPurchasePlanDal(this._repGatPurPlanDal.DataAccess);

            foreach (string PlanID in planIDs)
            {
                // An ID that matches no row adds nothing to RepGatPurPlanList.
                RepGatPurPlanModel repGatPurPlanModel = this._repGatPurPlanDal.SelectOneByPrimary(PlanID);
                if (repGatPurPlanModel != null)
                {
                    result.RepGatPurPlanList.Add(repGatPurPlanModel);
                }

                //批复计划和采购方式关系
                List<PurplanGatpurplanModel> purplanGatpurplanList = purplanGatpurplanDal.SelectByGatPlanID(repGatPurPlanModel.GatPurPlanId);
                if (purplanGatpurplanList != null && purplanGatpurplanList.Count > 0)
                {
                    if (result.PurPlanGetRelationList == null)
                    {
                        result.PurPlanGetRelationList = new List<PurplanGatpurplanModel>();
                    }
                    result.PurPlanGetRelationList.AddRange(purplanGatpurplanList);
                    foreach (PurplanGatpurplanModel model in purplanGatpurplanList)
                    {
                        // Reply plans are looked up by the link's PurchasePlanId. A link with no
                        // reply plan still stays in PurPlanGetRelationList.
                        ReplyPurchasePlanModel rModel = replyDal.SelectOneByPrimary(model.PurchasePlanId);
                        if (rModel != null)
                        {
                            if (result.ReplyPurchasePlanList == null)
                            {
                                result.ReplyPurchasePlanList = new List<ReplyPurchasePlanModel>();
                            }
                            result.ReplyPurchasePlanList.Add(rModel);
                        }
                    }
                }

                //批复采购计划对应的取得采购配置文件
                List<GetPurchaseConfigModel> getConfigList = getPurchaseConfigDal.SelectByGatPlanID(repGatPurPlanModel.GatPurPlanId);
                if (getConfigList != null && getConfigList.Count > 0)
                {
                    if (result.GetPurchaseConfigList == null)
                    {
                        result.GetPurchaseConfigList = new List<GetPurchaseConfigModel>();
                    }
                    result.GetPurchaseConfigList.AddRange(getConfigList);

                }
                //采购组织形式
                List<PurPlanPolicyReqModel> purpolicyreqList = purpolicyreqDal.SelectAllByPurchasePlanId(repGatPurPlanModel.GatPurPlanId);
                if (purpolicyreqList != null && purpolicyreqList.Count > 0)
                {
                    if (result.PurPlanPolicyReqList == null)
                    {
                        result.PurPlanPolicyReqList = new List<PurPlanPolicyReqModel>();
                    }
                    result.PurPlanPolicyReqList.AddRange(purpolicyreqList);
                }
            }

            //采购组织形式详细数据
            if (result.PurPlanPolicyReqList != null && result.PurPlanPolicyReqList.Count > 0)
            {

                PolicyReqResultDal policyreqrltDal = new PolicyReqResultDal(this._repGatPurPlanDal.DataAccess);
                foreach (PurPlanPolicyReqModel purpolicyreq in result.PurPlanPolicyReqList)
                {
                    List<PolicyReqResultModel> resultList = policyreqrltDal.SelectAllByPurPlanPolicyReqCode(purpolicyreq.PurPlanPolicyReqCode);
                    if (resultList != null && resultList.Count > 0)
                    {
                        if (result.PolicyReqResultList == null)
                        {
                            result.PolicyReqResultList = new List<PolicyReqResultModel>();
                        }
                        result.PolicyReqResultList.AddRange(resultList);
                    }
                }
            }

            // The reply plans' own related data is added only when at least one linked reply plan
            // was found.
            if (result.ReplyPurchasePlanList.Count > 0)
            {
                ReplyPurchasePlanBll coirelationBll = new ReplyPurchasePlanBll(_repGatPurPlanDal.DataAccess);
                coirelationBll.GetExportDataWithoutRepPurPlan(result);
            }

            return result;


        }

        public RepGatPurPlanBll()
        {
            this._repGatPurPlanDal = new RepGatPurPlanDal();
        }

        /// <summary>
        /// 新增一个政采云审批通过的批复计划数据--返回是否插入成功_
        /// </summary>
        /// <param name="_pRepGatPurPlanModel">政采云审批通过的批复计划数据对象_</param>
        /// <returns>新增结果：成功返回true，失败返回false_</returns>
        public bool Insert(RepGatPurPlanModel _pRepGatPurPlanModel)
        {
            // This method and the ones below call the DAL directly, without opening a transaction
            // as ImportData does.
            return _repGatPurPlanDal.Insert(_pRepGatPurPlanModel);
        }

        /// <summary>
        /// 删除一政采云审批通过的批复计划数据表数据_
        /// </summary>
        /// <param name="pReplyGatPurplanId">编码_</param>
        /// <returns>删除结果：成功返回true，失败返回false_</returns>
        public bool DeleteByPrimary(string pReplyGatPurplanId)
        {
            return this._repGatPurPlanDal.DeleteOneByPrimary(pReplyGatPurplanId);
        }

        /// <summary>
        /// 更改一条政采云审批通过的批复计划数据_
        /// </summary>
        /// <param name="_pRepGatPurPlanModel">政采云审批通过的批复计划数据对象_</param>
        /// <returns>修改结果：成功返回true，失败返回false_</returns>
        public bool Update(RepGatPurPlanModel _pRepGatPurPlanModel)
        {
            return this._repGatPurPlanDal.Update(_pRepGatPurPlanModel);
        }

        /// <summary>
        /// 生成PRIMARY KEY
        /// </summary>
        public string GeneratePrimarykey()
        {
            return this._repGatPurPlanDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 得到一个政采云审批通过的批复计划数据表数据
        /// </summary>
        /// <param name="pReplyGatPurplanId">编码</param>
        /// <returns>政采云审批通过的批复计划数据对象</returns>
        public RepGatPurPlanModel SelectOneByPrimary(string pReplyGatPurplanId)
        {
            return this._repGatPurPlanDal.SelectOneByPrimary(pReplyGatPurplanId);
        }

        /// <summary>
        /// 获取所有政采云审批通过的批复计划数据信息_
        /// </summary>
        /// <returns>用户数据对象的列表对象_</returns>
        public List<RepGatPurPlanModel> SelectAll()
        {
            return this._repGatPurPlanDal.SelectAll();
        }
    }
}
