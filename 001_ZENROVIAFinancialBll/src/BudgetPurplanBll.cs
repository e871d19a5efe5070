/*
 * Business layer for purchase budget rows. Most methods forward to one BudgetPurplanDal created in
 * the constructor. The two release methods also change the linked budget item. Each reads the
 * purchase budget row and adds its Make amounts back to the item's Usable totals through a
 * BudgetInfoDal that shares the same DataAccess, so the item update and the row delete take part
 * in one transaction. DeleteAndRelaseBudget opens and commits its own transaction.
 * DeleteAndRelaseBudget1 runs inside a transaction supplied by the caller and deletes the row only
 * on request. The two SelectGovTotalMoenyByPurPlanId overloads sum Make amounts over a plan's
 * rows, filtered by fund type and by the budget item's IsImport flag.
 */
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    ///  BudgetPurplanBll（采购预算表）简要说明 
    /// </summary>
    /// <remarks>
    /// 修改纪录
    /// 
    ///		2009-05-07 版本：1.0 
    ///		2009-05-20 版本：2.0 后台状态修改为项额结合。
    ///	
    /// 版本：2.0
    /// </remarks>
    public class BudgetPurplanBll
    {
        /// <summary>
        /// Shared DAL used by every pass-through method. DeleteAndRelaseBudget1 replaces it with
        /// one bound to the caller's transaction, and later calls on the same instance keep using
        /// that replacement.
        /// </summary>
        private BudgetPurplanDal _budgetPurplanDal;
        public BudgetPurplanBll()
        {
            // Built without an explicit DataAccess, unlike the transactional paths, which pass one
            // in.
            _budgetPurplanDal = new BudgetPurplanDal();
        }
        /// <summary>
        /// 插入BudgetPurplanModel
        /// </summary>
        /// <param name="_pBudgetPurplanModel">要插入的BudgetPurplanModel</param>
        /// <returns>true/false</returns>	
        public bool Insert(BudgetPurplanModel _pBudgetPurplanModel)
        {
            return _budgetPurplanDal.Insert(_pBudgetPurplanModel);
        }
        /// <summary>
        /// 根据主键删除一条BudgetPurplanModel数据
        /// </summary>
        /// <param name="pRelationCode">要删除的BudgetPurplan的主键</param>
        /// <returns>true/false</returns>	
        public bool DeleteByPrimary(string pRelationCode)
        {
            return _budgetPurplanDal.DeleteOneByPrimary(pRelationCode);
        }
        /// <summary>
        /// 更新一条BudgetPurplanModel数据
        /// </summary>
        /// <param name="_pBudgetPurplanModel">要更新BudgetPurplanModel实体（包括主键）</param>
        /// <returns>true/false</returns>	
        public bool Update(BudgetPurplanModel _pBudgetPurplanModel)
        {
            return _budgetPurplanDal.Update(_pBudgetPurplanModel);
        }
        /// <summary>
        /// 获取表的主键
        /// </summary>
        /// <returns>主键值</returns>
        public string GeneratePrimarykey()
        {
            return _budgetPurplanDal.GeneratePrimarykey();
        }
        /// <summary>
        /// 查询单个BudgetPurplanModel数据
        /// </summary>
        /// <param name="pRelationCode">要查询BudgetPurplanModel的主键</param>
        /// <returns>BudgetPurplanModel</returns>	
        public BudgetPurplanModel SelectOneByPrimary(string pRelationCode)
        {
            return _budgetPurplanDal.SelectOneByPrimary(pRelationCode);
        }
        /// <summary>
        /// 查询全部的BudgetPurplanModel数据
        /// </summary>
        /// <returns>List《BudgetPurplanModel》</returns>	
        public List<BudgetPurplanModel> SelectAll()
        {
            return _budgetPurplanDal.SelectAll();
        }
        /// <summary>
        /// 查询采购预算编码
        /// </summary>
        /// <returns></returns>
        public List<BudgetPurplanModel> SelectByPurchasePlanId(string pPurchasePlanId)
        {
            return _budgetPurplanDal.SelectByPurchasePlanId(pPurchasePlanId);
        }

        /// <summary>
        /// 根据预采购ID查询预算列表
        /// </summary>
        /// <param name="pPrePurchasePlanId"></param>
        /// <returns></returns>
        public List<BudgetPurplanModel> SelectByPrePurchasePlanId(string pPrePurchasePlanId)
        {
            return _budgetPurplanDal.SelectByPrePurchasePlanId(pPrePurchasePlanId);
        }
        /// <summary>
        /// 根据预采购ID查询预算列表(查询审批通过的预算)
        /// </summary>
        /// <param name="pPrePurchasePlanId"></param>
        /// <returns></returns>
        public List<BudgetPurplanModel> SelectByApprovedPrePurchasePlanId(string pPrePurchasePlanId)
        {
            return _budgetPurplanDal.SelectByApprovedPrePurchasePlanId(pPrePurchasePlanId);
        }

        /// <summary>
        /// 查询全部预算信息
        /// </summary>
        /// <param name="pPurchasePlanId">采购计划ID</param>
        /// <returns>DataTable</returns>
        public DataTable SelectAllByPurchasePlanId(string pPurchasePlanId)
        {
            return _budgetPurplanDal.SelectAllByPurchasePlanId(pPurchasePlanId);
        }

        /// <summary>
        /// 查询全部预算信息
        /// </summary>
        /// <param name="pPurchasePlanId">采购计划ID</param>
        /// <returns>DataTable</returns>
        public DataTable SelectAllBudgetByPurchasePlanId(string pPurchasePlanId)
        {
            return _budgetPurplanDal.SelectAllBudgetByPurchasePlanId(pPurchasePlanId);
        }

        /// <summary>
        /// 查询全部预算信息
        /// </summary>
        /// <param name="pPurchasePlanId">采购计划ID</param>
        /// <param name="purPlanId">预采购ID</param>
        /// <returns>DataTable</returns>
        public DataTable SelectAllByPurchasePlanId(string pPurchasePlanId, string purPlanId)
        {
            return _budgetPurplanDal.SelectAllByPurchasePlanId(pPurchasePlanId,purPlanId);
        }

        /// <summary>
        /// 查询全部预算信息的总金额
        /// </summary>
        /// <param name="pPurchasePlanId"></param>
        /// <param name="purPlanId"></param>
        /// <param name="zjxz"></param>
        /// <returns></returns>
        public double? SelectAllAmountByPurchasePlanId(string pPurchasePlanId, string purPlanId, string zjxz)
        {
            return _budgetPurplanDal.SelectAllAmountByPurchasePlanId(pPurchasePlanId, purPlanId, zjxz);
        }


        /// <summary>
        /// Returns the purchase budget rows the DAL selects for the given budget code.
        /// </summary>
        public List<BudgetPurplanModel> SelectByBudgetCode(string pBudgetCode)
        {
            return _budgetPurplanDal.SelectByBudgetCode(pBudgetCode);
        }

        /// <summary>
        ///  根据采购预算编码删除采购预算信息,并释放采购预算额度
        /// </summary>
        /// <param name="pRelationCode"></param>
        /// <returns></returns>
        public bool DeleteAndRelaseBudget(string pRelationCode)
        {
            bool res = false;
            // The transaction wraps the DAL's DataAccess. Open must come before Begin, and the
            // budget item update and the delete below both run inside it.
            SingleTransaction tran = new SingleTransaction(_budgetPurplanDal.DataAccess);
            try
            {
                //创建数据库连接，打开连接
                _budgetPurplanDal.DataAccess.Open();
                //开启数据库事务
                tran.Begin();
                //得到采购预算
                BudgetPurplanModel budgetPurModel = _budgetPurplanDal.SelectOneByPrimary(pRelationCode);
                // When no purchase budget row matches, nothing changes, but the empty transaction
                // is still committed and the method returns true.
                if (budgetPurModel != null)
                {
                    //得到预算项信息
                    BudgetInfoDal budgetInfoDal = new BudgetInfoDal(_budgetPurplanDal.DataAccess);
                    BudgetInfoModel budgetInfoModel = budgetInfoDal.SelectOneByPrimary(budgetPurModel.BudgetCode);
                    // A missing budget item skips only the quota release; the purchase budget row
                    // is still deleted.
                    if (budgetInfoModel != null)
                    {
                        // When UsableAmount is null, BudgetTotalAmount is taken as the current
                        // usable figure. Example: UsableAmount null, BudgetTotalAmount 1000 and
                        // MakeAmount 200 give UsableAmount 1200.
                        double UseAmount = budgetInfoModel.UsableAmount == null ? budgetInfoModel.BudgetTotalAmount : budgetInfoModel.UsableAmount.Value;
                        // The overall usable amount and the goods, project and service usable
                        // amounts are all restored here.
                        budgetInfoModel.UsableAmount = UseAmount + (budgetPurModel.MakeAmount == null ? 0 : budgetPurModel.MakeAmount.Value);
                        // Each category falls back from its usable value to its base type value,
                        // then to 0, before adding the row's amount. For example, UsableGoodsType
                        // null, GoodsType 300 and MakeGoodsType 50 give 350; all three null give
                        // 0.
                        budgetInfoModel.UsableGoodsType = (budgetInfoModel.UsableGoodsType ?? budgetInfoModel.GoodsType ?? 0) + (budgetPurModel.MakeGoodsType ?? 0);
                        budgetInfoModel.UsableProjectType = (budgetInfoModel.UsableProjectType ?? budgetInfoModel.ProjectType ?? 0) + (budgetPurModel.MakeProjectType ?? 0);
                        budgetInfoModel.UsableServiceType = (budgetInfoModel.UsableServiceType ?? budgetInfoModel.ServiceType ?? 0) + (budgetPurModel.MakeServiceType ?? 0);
                        budgetInfoDal.Update(budgetInfoModel);
                    }
                    //删除采购预算信息
                    _budgetPurplanDal.DeleteOneByPrimary(pRelationCode);
                }
                tran.Commit();
                res = true;
            }
            catch
            {
                // Any exception from the reads, the update or the delete rolls back both changes.
                // It is reported only as false and not rethrown; the connection is still closed in
                // finally.
                tran.Rollback();
                res = false;
            }
            finally
            {
                //关闭数据库连接
                _budgetPurplanDal.DataAccess.Close();
            }

            return res;
        }

        /// <summary>
        /// 根据主键删除一条BudgetPurplanModel数据
        /// </summary>
        /// <param name="pRelationCode">要删除的采购预算编码</param>
        /// <returns>true/false</returns>	
        public bool DeleteOneByPrimary(string pRelationCode)
        {
            return _budgetPurplanDal.DeleteOneByPrimary(pRelationCode);
        }

        /// <summary>
        ///  根据采购预算编码删除采购预算信息,并释放采购预算额度
        ///  外部事务传入
        /// </summary>
        /// <param name="pRelationCode"></param>
        /// <param name="isRealDel">是否真物理删除</param>
        /// <returns></returns>
        public bool DeleteAndRelaseBudget1(string pRelationCode, SingleTransaction pTran, bool isRealDel)
        {
            bool res = false;
            try
            {
                //得到采购预算
                _budgetPurplanDal = new BudgetPurplanDal(pTran.DataAccess);
                BudgetPurplanModel budgetPurModel = _budgetPurplanDal.SelectOneByPrimary(pRelationCode);
                if (budgetPurModel != null)
                {
                    //得到预算项信息
                    BudgetInfoDal budgetInfoDal = new BudgetInfoDal(_budgetPurplanDal.DataAccess);
                    BudgetInfoModel budgetInfoModel = budgetInfoDal.SelectOneByPrimary(budgetPurModel.BudgetCode);
                    // The quota is released only for a positive MakeAmount; a null or zero amount
                    // leaves the budget item untouched. Each usable figure falls back to its base
                    // amount when null.
                    if (budgetInfoModel != null && budgetPurModel.MakeAmount != null && budgetPurModel.MakeAmount > 0)
                    {
                        //总预算金额
                        double useAmount = budgetInfoModel.UsableAmount == null
                            ? budgetInfoModel.BudgetTotalAmount
                            : budgetInfoModel.UsableAmount.Value;
                        //货物可用预算金额
                        double usGoodsType = budgetInfoModel.UsableGoodsType == null
                          ? budgetInfoModel.GoodsType.Value
                          : budgetInfoModel.UsableGoodsType.Value;
                        //工程可用预算金额
                        double psProjectType = budgetInfoModel.UsableProjectType == null
                          ? budgetInfoModel.ProjectType.Value
                          : budgetInfoModel.UsableProjectType.Value;
                        //服务可用预算金额
                        double usServiceType = budgetInfoModel.UsableServiceType == null
                          ? budgetInfoModel.ServiceType.Value
                          : budgetInfoModel.UsableServiceType.Value;


                        // Example: UsableAmount 500 and MakeAmount 120 give 620; UsableServiceType
                        // 80 with MakeServiceType null stays 80.
                        budgetInfoModel.UsableAmount = useAmount + (budgetPurModel.MakeAmount == null ? 0 : budgetPurModel.MakeAmount.Value);
                        budgetInfoModel.UsableGoodsType = usGoodsType + (budgetPurModel.MakeGoodsType == null ? 0 : budgetPurModel.MakeGoodsType.Value);
                        budgetInfoModel.UsableProjectType = psProjectType + (budgetPurModel.MakeProjectType == null ? 0 : budgetPurModel.MakeProjectType.Value);
                        budgetInfoModel.UsableServiceType = usServiceType + (budgetPurModel.MakeServiceType == null ? 0 : budgetPurModel.MakeServiceType.Value);
                        budgetInfoDal.Update(budgetInfoModel);
                    }

                    //删除采购预算信息
                    if(isRealDel)
                        _budgetPurplanDal.DeleteOneByPrimary(pRelationCode);
                }
                // With isRealDel false, the quota is released but the purchase budget row stays in
                // place.
                res = true;
            }
            catch
            {
                // Exceptions become false with no rollback, so the caller holding pTran must check
                // the result and decide whether to roll back.
                res = false;
            }
            finally
            {
            }
            return res;
        }

        /// <summary>
        /// 查询政府采购金额（政府采购总金额）
        /// </summary>
        /// <param name="pPurPlanID">采购计划书ID</param>
        /// <param name="pDataAccess">数据库连接</param>
        /// <returns>政府采购金额</returns>
        public double SelectGovTotalMoenyByPurPlanId(string pPurPlanID, IDataAccess pDataAccess)
        {
            double lnGovTotalMoney = 0;
            // Plan rows are read through the supplied DataAccess. Each budget item lookup below
            // goes through a new BudgetInfoBll with its own DAL.
            BudgetPurplanDal lo_BudgetPurplanDal = new BudgetPurplanDal(pDataAccess);
            List<BudgetPurplanModel> _pBudgetPurplanList = lo_BudgetPurplanDal.SelectAllByPurchasePlanId1(pPurPlanID);
            if(_pBudgetPurplanList !=null)
            {
                foreach(BudgetPurplanModel bugPanModel in _pBudgetPurplanList)
                {
                    //知识产权、国防费不累计政府采购总额
                    BudgetInfoBll ___budgetBll = new BudgetInfoBll();
                    // Rows are left out of the total when FundType is null or when
                    // BaseDataBll.IsZJXZ004 or IsZJXZ005 returns true for it.
                    if(bugPanModel.FundType != null && 
                        !BaseDataBll.IsZJXZ004(bugPanModel.FundType) && 
                        !BaseDataBll.IsZJXZ005(bugPanModel.FundType) )
                    {
                        // Only rows whose budget item's IsImport renders as "0" count, and a null
                        // MakeAmount adds nothing. Example: qualifying rows with 100 (IsImport 0),
                        // 50 (IsImport 1) and null (IsImport 0) sum to 100.
                        if(___budgetBll.SelectOneByPrimary(bugPanModel.BudgetCode).IsImport.ToString().Equals("0"))
                        {
                            if(bugPanModel.MakeAmount.HasValue)
                            {
                                lnGovTotalMoney+=bugPanModel.MakeAmount.Value;
                            }
                        }
                    }
                }
            }
            // A null row list returns 0.
            return lnGovTotalMoney;
        }
        /// <summary>
        /// Same summing rules as the overload above, but the plan rows come through a DAL with its
        /// own default DataAccess instead of a caller's connection.
        /// </summary>
        public double SelectGovTotalMoenyByPurPlanId(string pPurPlanID)
        {
            double lnGovTotalMoney = 0;
            BudgetPurplanDal lo_BudgetPurplanDal = new BudgetPurplanDal();
            List<BudgetPurplanModel> _pBudgetPurplanList = lo_BudgetPurplanDal.SelectAllByPurchasePlanId1(pPurPlanID);
            if (_pBudgetPurplanList != null)
            {
                foreach (BudgetPurplanModel bugPanModel in _pBudgetPurplanList)
                {
                    //知识产权、国防费不累计政府采购总额
                    BudgetInfoBll ___budgetBll = new BudgetInfoBll();
                    if (bugPanModel.FundType != null &&
                        !BaseDataBll.IsZJXZ004(bugPanModel.FundType) &&
                        !BaseDataBll.IsZJXZ005(bugPanModel.FundType))
                    {
                        if (___budgetBll.SelectOneByPrimary(bugPanModel.BudgetCode).IsImport.ToString().Equals("0"))
                        {
                            if (bugPanModel.MakeAmount.HasValue)
                            {
                                lnGovTotalMoney += bugPanModel.MakeAmount.Value;
                            }
                        }
                    }
                }
            }
            return lnGovTotalMoney;
        }
    }

}
