/*
 * Reads and maintains SYS_LIMIT_CONDITION rows, each holding a numeric amount for a limit code
 * such as those declared below. The Value properties resolve a code through GetValue. GetValue
 * uses a list loaded once by the bool constructor when that list has entries, and otherwise asks
 * the DAL on each read. SelectMinLimitCondition sorts comma-separated purchase item codes into
 * goods, project or services and returns the smallest public bidding threshold among the kinds
 * found, always reading those thresholds through the DAL. The remaining methods pass CRUD calls to
 * the DAL.
 */
using System.Collections.Generic;
using System.Linq;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// SYS_LIMIT_CONDITION业务逻辑层
    /// </summary>
    public class SysLimitConditionBll
    {
        /// <summary>
        /// Created by either constructor; it is the only source of values when the cached list is
        /// null or empty.
        /// </summary>
        private SysLimitConditionDal _sysLimitConditionDal;

        /// <summary>
        /// Codes are matched against LimitConditionCode with ==, so they must equal the stored
        /// codes exactly, including case.
        /// </summary>
        private const string PublicBiddingLimitGoods = "public_bidding_limit_goods";
        private const string PublicBiddingLimitServe = "public_bidding_limit_serve";
        private const string PublicBiddingLimitProject = "public_bidding_limit_project";

        private const string ImportBiddingLimitGoods = "import_bidding_limit_goods";
        private const string ImportBiddingLimitServe = "import_bidding_limit_serve";
        private const string ImportBiddingLimitProject = "import_bidding_limit_project";

        private const string SupplyAgreementControlNumber = "supply_agreement_control_number";

        private const string SmallMediumEnterpriseRatio = "small_medium_enterprise_ratio";

        private const string MiniatureEnterpriseRatio = "miniature_enterprise_ratio";

        /// <summary>
        /// Each read calls GetValue again; nothing is memoised beyond the list loaded by the bool
        /// constructor.
        /// </summary>
        public double PublicBiddingLimitGoodsValue
        {
            get
            {
                return GetValue(PublicBiddingLimitGoods);
            }
        }

        public double PublicBiddingLimitServeValue
        {
            get
            {
                return GetValue(PublicBiddingLimitServe);
            }
        }

        public double PublicBiddingLimitProjectValue
        {
            get
            {
                return GetValue(PublicBiddingLimitProject);
            }
        }

        public double ImportBiddingLimitGoodsValue
        {
            get
            {
                return GetValue(ImportBiddingLimitGoods);
            }
        }

        public double ImportBiddingLimitServeValue
        {
            get
            {
                return GetValue(ImportBiddingLimitServe);
            }
        }

        public double ImportBiddingLimitProjectValue
        {
            get
            {
                return GetValue(ImportBiddingLimitProject);
            }
        }

        public double SupplyAgreementControlNumberValue
        {
            get
            {
                return GetValue(SupplyAgreementControlNumber);
            }
        }

        public double SmallMediumEnterpriseRatioValue
        {
            get
            {
                return GetValue(SmallMediumEnterpriseRatio);
            }
        }

        public double MiniatureEnterpriseRatioValue
        {
            get
            {
                return GetValue(MiniatureEnterpriseRatio);
            }
        }
     

        /// <summary>
        /// 是否初始化数据
        /// </summary>
        private List<SysLimitConditionModel> _sysLimitConditionModelList=null;

        /// <summary>
        /// 是否初始化
        /// </summary>
        /// <param name="pInit"></param>
        public SysLimitConditionBll(bool pInit)
        {
            if (_sysLimitConditionDal == null)
                _sysLimitConditionDal = new SysLimitConditionDal();
            // With pInit false the list stays null, so this instance behaves like the
            // parameterless one and every Value property goes through GetLimitAmountByCode on the
            // DAL.
            if (pInit)
                _sysLimitConditionModelList =  _sysLimitConditionDal.SelectAll();
        }

        private double GetValue(string pCode)
        {
            // The cache is used only when it was loaded and holds at least one row; an empty load
            // falls through to the DAL on every call.
            if (_sysLimitConditionModelList != null && _sysLimitConditionModelList.Count > 0)
            {
                // Find returns the first row with the code, so with duplicate codes the earlier
                // row in SelectAll's order wins.
                var sysLimitConditionModel = _sysLimitConditionModelList.Find(n => n.LimitConditionCode == pCode);
                if (sysLimitConditionModel != null)
                {
                    // A code found with a null amount yields 0, as does a code absent from a
                    // non-empty list, e.g. a loaded list lacking "miniature_enterprise_ratio"
                    // makes MiniatureEnterpriseRatioValue 0 without a DAL call.
                    return sysLimitConditionModel.LimitConditionAmount == null ? 0 : sysLimitConditionModel.LimitConditionAmount.Value;
                }
                return 0;
            }
            else
            {
                // What this returns for a missing code is decided by the DAL.
                return _sysLimitConditionDal.GetLimitAmountByCode(pCode);
            }
        }

        /// <summary>
        /// 货物公开招标数额标准
        /// </summary>
        /// <returns></returns>
        private double GetPublicBiddingLimitGoods()
        {
            // Reads straight from the DAL, bypassing the cached list even on an instance built
            // with pInit true.
            return _sysLimitConditionDal.GetLimitAmountByCode(PublicBiddingLimitGoods);
        }

        /// <summary>
        /// 服务公开招标数额标准
        /// </summary>
        /// <returns></returns>
        private double GetPublicBiddingLimitServe()
        {
            return _sysLimitConditionDal.GetLimitAmountByCode(PublicBiddingLimitServe);
        }

        /// <summary>
        /// 工程公开招标数额标准
        /// </summary>
        /// <returns></returns>
        private double GetPublicBiddingLimitProject()
        {
            return _sysLimitConditionDal.GetLimitAmountByCode(PublicBiddingLimitProject);
        }

        /// <summary>
        /// 政府采购供应商管理政策
        /// </summary>
        /// <returns></returns>
        private double GetSupplyAgreementControlNumber()
        {
            return _sysLimitConditionDal.GetLimitAmountByCode(SupplyAgreementControlNumber);
        }

        /// <summary>
        /// 小微企业价格优惠幅度系数
        /// </summary>
        /// <returns></returns>
        private double GetSmallMediumEnterpriseRatio()
        {
            return _sysLimitConditionDal.GetLimitAmountByCode(SmallMediumEnterpriseRatio);
        }

        /// <summary>
        /// 微型企业价格优惠幅度系数
        /// </summary>
        /// <returns></returns>
        private double GetMiniatureEnterpriseRatio()
        {
           return _sysLimitConditionDal.GetLimitAmountByCode(MiniatureEnterpriseRatio);
        }

        /// <summary>
        /// 根据采购项获取最小数据
        /// </summary>
        /// <param name="pPurchaseItemCodeList">采购项编号列表</param>
        /// <returns>返回最小数据</returns>
        public double SelectMinLimitCondition(string pPurchaseItemCodeList)
        {
            //采购项 存在一个满足 货物 工程 服务 则此限制条件的数据 为改数 最小值 
            bool haveGoods = false;
            bool haveProject = false;
            bool haveServices = false;

            // A null or empty string leaves all three flags false, which later makes the result
            // the minimum of all three thresholds.
            if (!string.IsNullOrEmpty(pPurchaseItemCodeList))
            {
                // Codes are split on commas only, so spaces around a code stay part of it and
                // reach the checks unchanged.
                var purchaseItemCodeList = pPurchaseItemCodeList.Split(',');
                if (purchaseItemCodeList != null)
                {
                    for (int i = 0; i < purchaseItemCodeList.Length; i++)
                    {
                        // The else-if chain checks goods, then project, then services, so a code
                        // accepted by more than one check counts only for the first; codes
                        // accepted by none are ignored.
                        if (PurchaseItemsBll.IsGoods(purchaseItemCodeList[i]))
                        {
                            haveGoods = true;
                        }
                        else if (PurchaseItemsBll.IsProject(purchaseItemCodeList[i]))
                        {
                            haveProject = true;
                        }
                        else if (PurchaseItemsBll.IsServices(purchaseItemCodeList[i]))
                        {
                            haveServices = true;
                        }
                    }
                }
            }

            List<double> limitValueCollection = new List<double>(3);
            // All three thresholds are read on every call, three DAL calls, even when only some of
            // them are added below.
            double publicBiddingLimitGoods = GetPublicBiddingLimitGoods();
            double publicBiddingLimitProject = GetPublicBiddingLimitProject();
            double publicBiddingLimitServe = GetPublicBiddingLimitServe();

            //未判断到任何类型
            if (!haveGoods && !haveProject && !haveServices)
            {
                // No code was classified, either because the input was empty or because none
                // matched, so every threshold is considered.
                limitValueCollection.Add(publicBiddingLimitGoods);
                limitValueCollection.Add(publicBiddingLimitProject);
                limitValueCollection.Add(publicBiddingLimitServe);
            }
            else
            {
                // Only kinds that occurred contribute, e.g. "G,S" with G a goods code and S a
                // services code, a goods limit of 2000000 and a services limit of 1000000, returns
                // 1000000 whatever the project limit is.
                if (haveGoods)
                {
                    limitValueCollection.Add(publicBiddingLimitGoods);
                }
                if (haveProject)
                {
                    limitValueCollection.Add(publicBiddingLimitProject);
                }
                if (haveServices)
                {
                    limitValueCollection.Add(publicBiddingLimitServe);
                }
            }

            // The list always holds one to three values here, so Min never sees an empty sequence.
            return limitValueCollection.Min();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public SysLimitConditionBll()
        {
            // Leaves the cached list null, so every Value property read on this instance goes
            // through GetLimitAmountByCode on the DAL.
            _sysLimitConditionDal = new SysLimitConditionDal();
        }

        /// <summary>
        /// 插入一行记录
        /// </summary>
        /// <param name="_pSysLimitConditionModel"></param>
        /// <returns>true:插入成功 ，false:插入失败</returns>
        public  bool  Insert(SysLimitConditionModel _pSysLimitConditionModel)
        {
            return  _sysLimitConditionDal.Insert(_pSysLimitConditionModel );
        }
      
        /// <summary>
        /// 删除由一个主键组成的一行记录
        /// </summary>
        /// <param name="pLimitConditionId">主键LIMIT_CONDITION_ID</param>
        /// <returns>true:删除成功， false:删除失败</returns>
        public bool DeleteByPrimary(string pLimitConditionId)
        {
              return _sysLimitConditionDal.DeleteOneByPrimary(pLimitConditionId);
        }
        
        /// <summary>
        /// 更新一行记录
        /// </summary>
        /// <param name="_pSysLimitConditionModel"></param>
        /// <returns>true:更新成功，false:更新失败</returns>
        public bool Update(SysLimitConditionModel _pSysLimitConditionModel)
        {
            // Changes saved here are not seen by a list already cached by the bool constructor.
            return _sysLimitConditionDal.Update(_pSysLimitConditionModel);
        }

        /// <summary>
        /// 生成主键的Guid 
        /// </summary>
        /// <returns>主键的Guid</returns>
        public string GeneratePrimarykey()
        {
            // Insert does not create keys at this layer; a new model takes its key from here.
            return _sysLimitConditionDal.GeneratePrimarykey();
        }
        
     
        /// <summary>
        /// 根据主键,获取由一个主键组成的一行记录
        /// </summary>
        /// <param name="pLimitConditionId">LIMIT_CONDITION_ID</param>
        /// <returns>findModel:查询的记录包含在model里，null：没找到记录</returns>
        public  SysLimitConditionModel SelectOneByPrimary(string pLimitConditionId)
        {
           return _sysLimitConditionDal.SelectOneByPrimary(pLimitConditionId);
        }

        /// <summary>
        /// 查询全部数据
        /// </summary>
        /// <returns>allList:查询的数据集</returns>
        public List<SysLimitConditionModel> SelectAll()
        {
            return _sysLimitConditionDal.SelectAll();
        }

       
    }
}
