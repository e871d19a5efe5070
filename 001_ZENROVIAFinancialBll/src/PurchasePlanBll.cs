/*
 * Holds the purchase plan business logic. Its properties carry one plan and its related records:
 * policy requirements with their results, budget links, attachments and items. Its methods answer
 * questions about plans through a PurchasePlanDal built over the caller's data access. LoadAllData
 * fills the plan, the policy requirement dictionary and the budget link list from the database by
 * plan id, and reuses the same data access for the policy lookups. The quantity checks add this
 * year's agreed-supply amounts, summed from six DAL queries, to the plan's amount and compare the
 * total with a percentage of last year's centralized amount. Other methods build plan codes, test
 * codes and flags, and pass queries to the DAL.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
using System.Data;
using System.IO;
using ZENROVIA.Financial.Model.Common;

namespace ZENROVIA.Financial.Bll
{
    public partial class PurchasePlanBll
    {

        #region 属性

        private List<TakeGoodsDetailModel> _takeGoodsDetailModelList = null;

        /// <summary>
        /// 获取或设置
        /// </summary>
        public List<TakeGoodsDetailModel> TakeGoodsDetailModelList
        {
            get { return _takeGoodsDetailModelList; }
            set { _takeGoodsDetailModelList = value; }
        }

        /// <summary>
        /// Attachment files for the plan, kept apart from AttachFilesImpExp; null until assigned.
        /// </summary>
        private List<AttachFileInfo> _attachFiles = null;

        /// <summary>
        /// 获取或设置
        /// </summary>
        public List<AttachFileInfo> AttachFiles
        {
            get { return _attachFiles; }
            set { _attachFiles = value; }
        }

        private List<AttachFileInfo> _attachFilesImpExp = null;

        /// <summary>
        /// 获取或设置
        /// </summary>
        public List<AttachFileInfo> AttachFilesImpExp
        {
            get { return _attachFilesImpExp; }
            set { _attachFilesImpExp = value; }
        }

        private List<PurchasePlanItemModel> _purchasePlanItemList = null;

        /// <summary>
        /// 获取或设置
        /// </summary>
        public List<PurchasePlanItemModel> PurchasePlanItemList
        {
            get { return _purchasePlanItemList; }
            set { _purchasePlanItemList = value; }
        }

        private PurchasePlanModel _purchasePlanModel = null;

        /// <summary>
        /// 获取或设置
        /// </summary>
        public PurchasePlanModel PurchasePlan
        {
            get { return _purchasePlanModel; }
            set { _purchasePlanModel = value; }
        }

        private double _purchasePlanTotalAmount;
        public double PurchasePlanTotalAmount
        {
            get { return this._purchasePlanTotalAmount; }
            set { this._purchasePlanTotalAmount = value; }
        }

        private AuditInfoModel _auditInfoModel = null;

        /// <summary>
        /// 获取或设置
        /// </summary>
        public AuditInfoModel AuditInfo
        {
            get { return _auditInfoModel; }
            set { _auditInfoModel = value; }
        }

        /// <summary>
        /// Maps each policy requirement of the plan to its result records. LoadAllData creates it
        /// only when the plan has requirements and adds only requirements that have at least one
        /// result, so a requirement without results is absent rather than mapped to an empty list.
        /// </summary>
        private Dictionary<PurPlanPolicyReqModel, List<PolicyReqResultModel>> _purPlanPolicyReqDic = null;

        /// <summary>
        /// 获取或设置
        /// </summary>
        public Dictionary<PurPlanPolicyReqModel, List<PolicyReqResultModel>> PurPlanPolicyReqDic
        {
            get { return _purPlanPolicyReqDic; }
            set { _purPlanPolicyReqDic = value; }
        }

        /// <summary>
        /// Pairs each approval application with its list of application info records; null until
        /// assigned.
        /// </summary>
        private Dictionary<ApprovalApplicationModel, List<ApplicationInfoModel>> _purPlanApplyDic = null;

        /// <summary>
        /// 获取或设置属性
        /// </summary>
        public Dictionary<ApprovalApplicationModel, List<ApplicationInfoModel>> PurPlanApplyDic
        {
            get { return _purPlanApplyDic; }
            set { _purPlanApplyDic = value; }
        }

        /// <summary>
        /// Budget links of the plan. LoadAllData assigns this only when at least one link is found;
        /// otherwise any earlier value stays.
        /// </summary>
        private List<BudgetPurplanModel> _budgetPurplanModelList = null;

        /// <summary>
        /// 获取或设置
        /// </summary>
        public List<BudgetPurplanModel> BudgetPurPlanList
        {
            get { return _budgetPurplanModelList; }
            set { _budgetPurplanModelList = value; }
        }


        private CtrlPurItemConfigInfoModel _ctrlPurItemConfigInfoModel = null;

        /// <summary>
        /// 获取或设置
        /// </summary>
        public CtrlPurItemConfigInfoModel PurItemConfigInfo
        {
            get { return _ctrlPurItemConfigInfoModel; }
            set { _ctrlPurItemConfigInfoModel = value; }
        }

        /// <summary>
        /// Pairs each import project record with a DataRowState, the ADO.NET marker for added,
        /// modified, deleted or unchanged rows.
        /// </summary>
        private Dictionary<ImportProjInfoModel, DataRowState> _importProjInfoModelList = null;
        public Dictionary<ImportProjInfoModel, DataRowState> ImportProjInfoModelList
        {
            get { return _importProjInfoModelList; }
            set { _importProjInfoModelList = value; }
        }

        #endregion

        #region 内部变量
        /// <summary>
        /// Set once in the constructor. Its DataAccess is the connection that the query methods
        /// open and close.
        /// </summary>
        private PurchasePlanDal _purchasePlanDal;
        /// <summary>
        /// These delegates are static, so every instance of the class shares them rather than each
        /// plan holding its own.
        /// </summary>
        private static Action<FileInfo> _deleteFile;
        private static Converter<BudgetPurplanModel, string> _budgetPlanTagConverter;
        private static Predicate<BudgetInfoModel> _overBudgetPredicate;
        #endregion 内部变量

        #region 构造函数

        /// <summary>
        /// 采购计划业务逻辑
        /// </summary>
        /// <param name="dataAccess"></param>
        public PurchasePlanBll(IDataAccess dataAccess)
        {
            // The DAL keeps the given data access. LoadAllData passes that same object to the
            // policy DALs, so all of its reads go through one opened connection.
            this._purchasePlanDal = new PurchasePlanDal(dataAccess);
        }

        #endregion

        #region 判断当前集中采购数量是否超过上年采购数量的最高百分比

        /// <summary>
        /// Returns true when this year's quantity reaches or exceeds the given percentage of last
        /// year's quantity. This year's quantity is the agreed-supply amount already bought plus
        /// PurchasePlan.PurchaseAmount, so PurchasePlan must be set first. Example: last year 200
        /// with pPercent "50%" gives a limit of 200 * 50 / 100 = 100. A total of 80 returns false,
        /// and 100 returns true because the limit must be strictly greater.
        /// </summary>
        public bool IsOverTopLastYearPurItemNum(string pYear, string pPurItemCode, string pPurItemVersion, string pPercent, double pLastYearDefaultAmount)
        {
            // Starts true, so any case not proven under the limit counts as over, including a
            // percentage of zero or below.
            bool isOver = true;
            // pYear must parse as an integer or int.Parse throws. Last year is looked up as that
            // value minus one.
            string yearOfLastYear = (int.Parse(pYear) - 1).ToString();
            double purchaseAmount = this.SelectAllTreatyGoodsNumByPurItem(pYear, pPurItemCode, pPurItemVersion) + (double)this.PurchasePlan.PurchaseAmount;
            ItemProcinfoBll itemProcInfoBll = new ItemProcinfoBll();
            double lastYearPurchaseAmount = itemProcInfoBll.SelectCentrallizedPurchaseAmount(yearOfLastYear, pPurItemCode, pPurItemVersion);//获取上年集中采购数量
            // double.Equals treats NaN as equal to NaN, unlike ==. So a NaN result, or an amount
            // of zero or less, falls back to pLastYearDefaultAmount.
            lastYearPurchaseAmount = lastYearPurchaseAmount.Equals(double.NaN) || lastYearPurchaseAmount <= 0 ? pLastYearDefaultAmount : lastYearPurchaseAmount;//如果没有集中采购数量则用上年普通数量

            // A trailing percent sign is stripped, so "15%" and "15" both give 15. A decimal such
            // as "12.5" makes int.Parse throw.
            string percent = pPercent.EndsWith("%") ? pPercent.Substring(0, pPercent.Length - 1) : pPercent;
            if (int.Parse(percent) > 0)//如果百分比大于0
            {
                // An integer percent times a double amount gives a fractional limit. For example,
                // 150 at 15% gives 22.5, so a total of 22 is under and 23 is over.
                if (lastYearPurchaseAmount * int.Parse(percent) / 100 > purchaseAmount)//如果当前集中采购数量未超过上年数量的百分比
                {
                    isOver = false;
                }
            }
            return isOver;
        }

        /// <summary>
        /// Same test as the overload above, but the caller supplies the plan's own quantity in
        /// purchaseAmount instead of it being read from PurchasePlan. This overload therefore works
        /// without a loaded plan.
        /// </summary>
        public bool IsOverTopLastYearPurItemNum(string pYear, string pPurItemCode, string pPurItemVersion, string pPercent, double pLastYearDefaultAmount, double purchaseAmount)
        {
            bool isOver = true;
            string yearOfLastYear = (int.Parse(pYear) - 1).ToString();
            // Adds the agreed-supply total to the caller's amount. That call opens and closes the
            // DAL connection itself.
            purchaseAmount += this.SelectAllTreatyGoodsNumByPurItem(pYear, pPurItemCode, pPurItemVersion);
            ItemProcinfoBll itemProcInfoBll = new ItemProcinfoBll();
            double lastYearPurchaseAmount = itemProcInfoBll.SelectCentrallizedPurchaseAmount(yearOfLastYear, pPurItemCode, pPurItemVersion);//获取上年集中采购数量
            lastYearPurchaseAmount = lastYearPurchaseAmount.Equals(double.NaN) || lastYearPurchaseAmount <= 0 ? pLastYearDefaultAmount : lastYearPurchaseAmount;//如果没有集中采购数量则用上年普通数量

            string percent = pPercent.EndsWith("%") ? pPercent.Substring(0, pPercent.Length - 1) : pPercent;
            if (int.Parse(percent) > 0)//如果百分比大于0
            {
                if (lastYearPurchaseAmount * int.Parse(percent) / 100 > purchaseAmount)//如果当前集中采购数量未超过上年数量的百分比
                {
                    isOver = false;
                }
            }
            return isOver;
        }

        /// <summary>
        /// 获取项目预算品目所有约定供货内的采购数量合计
        /// </summary>
        /// <param name="pYear"></param>
        /// <param name="pPurItemCode"></param>
        /// <param name="pPurItemVersion"></param>
        /// <returns></returns>
        public double SelectAllTreatyGoodsNumByPurItem(string pYear, string pPurItemCode, string pPurItemVersion)
        {
            // Sums six DAL queries for the year and purchase item: two purchase method codes
            // crossed with three purchase forms (direct purchase, consultation deals, single
            // source). Each NaN result counts as 0, so when no rows match the sum is 0 rather than
            // NaN.
            double purchaseAmount = double.NaN;
            try
            {

                // The connection is opened once for all six queries and closed in the finally
                // block, even when a query throws.
                _purchasePlanDal.DataAccess.Open();
                double purchaseAmountOfTreatyProcure1 = this._purchasePlanDal.SelectPurchaseAmountPurItem(pYear, "cgfs006", pPurItemCode, pPurItemVersion, ((int)SysEnum.PurchaseFormEnum.DirectPurchase).ToString());//获取项目预算品目的约定供货类别数量
                double purchaseAmountOfTreatyProcure2 = this._purchasePlanDal.SelectPurchaseAmountPurItem(pYear, "cgfs006", pPurItemCode, pPurItemVersion, ((int)SysEnum.PurchaseFormEnum.ConsultationDeals).ToString());//获取项目预算品目的约定供货类别数量
                double purchaseAmountOfTreatyProcure3 = this._purchasePlanDal.SelectPurchaseAmountPurItem(pYear, "cgfs006", pPurItemCode, pPurItemVersion, ((int)SysEnum.PurchaseFormEnum.SingleSourceProcurement).ToString());//获取项目预算品目的约定供货类别数量
                double purchaseAmountOfTreatyProcure4 = this._purchasePlanDal.SelectPurchaseAmountPurItem(pYear, "cgfs006001", pPurItemCode, pPurItemVersion, ((int)SysEnum.PurchaseFormEnum.DirectPurchase).ToString());//获取项目预算品目的约定供货类别数量
                double purchaseAmountOfTreatyProcure5 = this._purchasePlanDal.SelectPurchaseAmountPurItem(pYear, "cgfs006001", pPurItemCode, pPurItemVersion, ((int)SysEnum.PurchaseFormEnum.ConsultationDeals).ToString());//获取项目预算品目的约定供货类别数量
                double purchaseAmountOfTreatyProcure6 = this._purchasePlanDal.SelectPurchaseAmountPurItem(pYear, "cgfs006001", pPurItemCode, pPurItemVersion, ((int)SysEnum.PurchaseFormEnum.SingleSourceProcurement).ToString());//获取项目预算品目的约定供货类别数量

                //当前计划的品目所在的项目预算品目在当年的单一来源和约定供货已采数量
                purchaseAmount = (purchaseAmountOfTreatyProcure1.Equals(double.NaN) ? 0 : purchaseAmountOfTreatyProcure1)
                    + (purchaseAmountOfTreatyProcure2.Equals(double.NaN) ? 0 : purchaseAmountOfTreatyProcure2)
                    + (purchaseAmountOfTreatyProcure3.Equals(double.NaN) ? 0 : purchaseAmountOfTreatyProcure3)
                    + (purchaseAmountOfTreatyProcure4.Equals(double.NaN) ? 0 : purchaseAmountOfTreatyProcure4)
                    + (purchaseAmountOfTreatyProcure5.Equals(double.NaN) ? 0 : purchaseAmountOfTreatyProcure5)
                    + (purchaseAmountOfTreatyProcure6.Equals(double.NaN) ? 0 : purchaseAmountOfTreatyProcure6);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                _purchasePlanDal.DataAccess.Close();
            }
            return purchaseAmount;
        }
        #endregion 判断当前集中采购数量是否超过上年采购数量的最高百分比

        #region 判断是否分散采购

        /// <summary>
        ///  根据当前需判断的采购计划id判断是否分散采购
        /// </summary>
        /// <param name="pPurchasePlanId">当前需判断的采购计划id</param>
        /// <returns></returns>
        public bool IsDecentralizedPurchasing(string pPurchasePlanId)
        {
            // Returns false when no plan has the id. Otherwise it returns true only when
            // CompileType, trimmed, equals the decimal text of the Decentralized enum value; an
            // int's GetHashCode is the int itself.
            bool isDecentralized = false;
            PurchasePlanModel tempPurPlan = this._purchasePlanDal.SelectOneByPrimary(pPurchasePlanId);
            if (tempPurPlan != null && tempPurPlan.CompileType.Trim() == ((int)SysEnum.PurPlanApplyEditTypeEnum.Decentralized).GetHashCode().ToString())
            {
                isDecentralized = true;
            }
            return isDecentralized;
        }
        #endregion 判断是否分散采购

        /// <summary>
        /// 生成采购计划编号
        /// </summary>
        /// <param name="pOrgCode">部门编码</param>
        /// <param name="date">申报日期</param>
        /// <param name="pRole">用户角色，如果是财务，则需最后3位数为3</param>
        /// <param name="pUnitId">用户所属单位</param>
        /// <returns></returns>
        public string GenPurPlanCode(string pOrgCode, DateTime pDate, string pRole, string pUnitId)
        {
            string purPlanCode = string.Empty;
            // Asks the DAL for a sequence number by declaration day (yyyy-MM-dd), unit and role.
            // The code is the org code, then the date as six digits yyMMdd, then that number
            // padded to two digits, so 7 becomes "07".
            int noCode = this._purchasePlanDal.SelectPurPlanByDateAndUnitCode(pDate.ToString("yyyy-MM-dd"), pUnitId, pRole);
            return string.Format("{0}{1}{2}", pOrgCode, pDate.ToString("yyMMdd"), noCode.ToString("00").Substring(0, 2));
        }

        /// <summary>
        /// 验证采购计划编码是否存在
        /// </summary>
        /// <param name="code">采购计划编码</param>
        /// <returns></returns>
        public bool ExistPurPlanCode(string code)
        {
            return this._purchasePlanDal.ExistPurPlanCode(code);
        }

        #region 高级查询方法

        /// <summary>
        /// 按查询条件加载数据
        /// </summary>
        /// <param name="pCurAccOrgCode">当前登录用户机构</param>
        /// <param name="pState">采购计划状态</param>
        /// <param name="pBeginDate">填报日期开始时间</param>
        /// <param name="pEndDate">填报日期结束时间</param>
        /// <param name="pOrgForm">组织形式</param>
        /// <param name="pImpForm">执行形式</param>
        /// <param name="pPurForm">采购方式</param>
        /// <param name="pPurPlanCode">采购申请编号</param>
        /// <param name="pPurItemName">采购品目名称</param>
        /// <returns></returns>
        public DataTable SelectAllByProjectNameAndFillDateRange(string pCurAccOrgCode, string pState, string pBeginDate, string pEndDate, string pPlanPurDate,
            string pOrgForm, string pImpForm, string pPurForm, string pPurPlanCode, string pPurItemName, SysEnum.PurPlanTypeEnum pPlanType)
        {
            return this._purchasePlanDal.SelectAllByProjectNameAndFillDateRange(pCurAccOrgCode, pState, pBeginDate, pEndDate, pPlanPurDate, pOrgForm, pImpForm, pPurForm, pPurPlanCode, pPurItemName, pPlanType);
        }

        /// <summary>
        /// 指标清单查询方法
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public DataTable SelectAllByItemCodeAndPurItemConfigType(string code, string type)
        {
            return this._purchasePlanDal.SelectAllByItemCodeAndPurItemConfigType(code, type);
        }

        /// <summary>
        /// 按照预计执行年份查找满足条件的数据
        /// </summary>
        /// <param name="startyear">开始年度</param>
        /// <param name="starquarter">开始季度</param>
        /// <param name="endyear">结束年度</param>
        /// <param name="endquarter">结束季度</param>
        /// <returns></returns>
        public DataTable SelectAllByExcutePlanDateRange(string startyear, string starquarter, string endyear, string endquarter)
        {
            // The & operators evaluate all four checks. The method returns null only when every
            // range value is null or empty, so callers must handle a null table.
            if (string.IsNullOrEmpty(startyear) & string.IsNullOrEmpty(starquarter) & string.IsNullOrEmpty(endyear) & string.IsNullOrEmpty(endquarter)) return null;
            QueryParameterCollection parameter = new QueryParameterCollection();
            #region 搜索条件与参数绑定
            return _purchasePlanDal.SelectByCondation(startyear, parameter);

            #endregion
        }

        #endregion


        #region 查询年度、项目

        /// <summary>
        /// 按照年度和项目Id进行查找
        /// </summary>
        /// <param name="year"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public PurchasePlanModel SelectAllByYearAndProjectId(string year, string id)
        {
            return this._purchasePlanDal.SelectAllByYearAndProjectId(year, id);
        }

        #endregion

        #region 查询数据

        /// <summary>
        /// Loads one plan by id into PurchasePlan and, when the plan exists, fills
        /// PurPlanPolicyReqDic and BudgetPurPlanList. If the id matches no plan, PurchasePlan
        /// becomes null and the other fields keep whatever they held before.
        /// </summary>
        public void LoadAllData(string pPurchasePlanId)
        {
            // Opened here so that the plan lookup and the policy DALs created below, which share
            // this data access, run on one connection.
            _purchasePlanDal.DataAccess.Open();
            this._purchasePlanModel = this._purchasePlanDal.SelectOneByPrimary(pPurchasePlanId);
            if (_purchasePlanModel != null)
            {
                PurPlanPolicyReqDal purPlanPolicyReqDal = new PurPlanPolicyReqDal(_purchasePlanDal.DataAccess);
                List<PurPlanPolicyReqModel> purPlanPolicyReqModelList = purPlanPolicyReqDal.SelectAllByPurchasePlanId(pPurchasePlanId);
                if (purPlanPolicyReqModelList != null && purPlanPolicyReqModelList.Count > 0)
                {
                    // Created with the requirement count as its capacity. Each load that finds
                    // requirements replaces any earlier dictionary.
                    this._purPlanPolicyReqDic = new Dictionary<PurPlanPolicyReqModel, List<PolicyReqResultModel>>(purPlanPolicyReqModelList.Count);
                    PolicyReqResultDal policyReqResultDal = new PolicyReqResultDal(_purchasePlanDal.DataAccess);
                    foreach (PurPlanPolicyReqModel item in purPlanPolicyReqModelList)
                    {
                        List<PolicyReqResultModel> policyReqResultModelList = policyReqResultDal.SelectAllByPurPlanPolicyReqCode(item.PurPlanPolicyReqCode);
                        // Requirements with no result rows are skipped, so the dictionary can hold
                        // fewer entries than there are requirements, or none at all.
                        if (policyReqResultModelList != null && policyReqResultModelList.Count > 0)
                        {
                            this._purPlanPolicyReqDic.Add(item, policyReqResultModelList);
                        }
                    }

                }
                BudgetPurplanBll budgetPurplanBll = new BudgetPurplanBll();
                // Budget links are read through a separate BudgetPurplanBll, using the id of the
                // plan just loaded.
                List<BudgetPurplanModel> budgetPurplanModelList = budgetPurplanBll.SelectByPurchasePlanId(_purchasePlanModel.PurchasePlanId);
                if (budgetPurplanModelList != null && budgetPurplanModelList.Count > 0)
                {
                    // Assigned only for a non-empty list, so an earlier list is not cleared when
                    // no links are found.
                    this._budgetPurplanModelList = budgetPurplanModelList;
                }
            }
        }
        #endregion 查询数据
    }
}
