/*
 * Coordinates approved (reply) purchase plans across many data-access objects. Queries and
 * single-row calls go straight to ReplyPurchasePlanDal, while the two-argument Insert writes a
 * reply, a copied plan row, new budgets and their links in one transaction. Importing runs
 * ImportData, then the private Import: it upserts every list of an approval package by primary
 * key, hands old arranged amounts back to budgets and takes the new ones off, and ends with
 * UpdateExecute, which recomputes execution and contract money totals. Exporting runs
 * GetExportDataByIDs, then GetExportDataWithoutRepPurPlan, which gathers the same kinds of rows
 * for each chosen plan. The transactional methods take DataAccess from _replyPurchasePlanDal and
 * build their other DALs on that same object.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;
using System.Data;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.DBUtility;
using Dotnet.Commons.IO;
using ZENROVIA.Plover;

namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	/// Keeps no state apart from the two DAL fields; each method either forwards to them or builds
	/// further DALs on the DataAccess of the reply DAL.
	/// </summary>
	public class ReplyPurchasePlanBll
	{
		/// <summary>
		/// Set by the IDataAccess constructor and reassigned in GetExportDataByIDs; the
		/// parameterless constructor leaves it null, so code reached after that constructor builds
		/// its own PurchasePlanDal instead of using this field.
		/// </summary>
		private PurchasePlanDal _purchasePlanDal;
		/// <summary>
		/// Its DataAccess opens the connection and begins the transaction for Insert, Import and
		/// ImportData, and every DAL those methods create is built on it.
		/// </summary>
		private ReplyPurchasePlanDal _replyPurchasePlanDal;

        /// <summary>
        /// Builds both DALs on the one supplied IDataAccess, so their reads and writes go through
        /// the same access object.
        /// </summary>
        public ReplyPurchasePlanBll(ZENROVIA.Financial.DBUtility.IDataAccess dataAccess)
        {
            _replyPurchasePlanDal = new ReplyPurchasePlanDal(dataAccess);
            _purchasePlanDal = new PurchasePlanDal(dataAccess);
        }

        /// <summary>
        /// 根据条件查询可进行的计划
        /// </summary>
        /// <param name="planCode">计划编号</param>
        /// <param name="unitName">预算单位名称</param>
        /// <param name="itemName">项目名称</param>
        /// <param name="purMonth">计划月份</param>
        /// <param name="purMet">采购方式</param>
        /// <param name="orgForm">组织形式</param>
        /// <param name="entryDateBegin">起始日期</param>
        /// <param name="entryDateEnd">结束日期</param>
        /// <returns>集合</returns>
        public DataTable SelectExecutableTable(string planCode, string unitName, string itemName, DateTime? purMonth,
                                               string purMet, string orgForm, DateTime? entryDateBegin, DateTime? entryDateEnd,string currentUnitID)
        {
            // All nine filters are handed to the DAL unchanged and in the same order, with
            // currentUnitID last; nulls pass through as they are.
            return _replyPurchasePlanDal.SelectExecutableTable(planCode, unitName, itemName, purMonth, purMet, orgForm,
                                                        entryDateBegin, entryDateEnd, currentUnitID);
        }

        /// <summary>
        /// 根据树节点条件查询通过的计划
        /// </summary>
        /// <param name="purchasePlanCode"></param>
        /// <param name="purchaseUnitName"></param>
        /// <param name="purItemName"></param>
        /// <param name="startPurPlanDate"></param>
        /// <param name="endPurPlanDate"></param>
        /// <param name="purMet"></param>
        /// <param name="orgForm"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="orgCode"></param>
        /// <returns></returns>
        public DataTable SelectByCondition(string purchasePlanCode,
                                           string purchaseUnitName,
                                           string purItemName,
                                           DateTime? startPurPlanDate,
                                           DateTime? endPurPlanDate,
                                           string purMet,
                                           string orgForm,
                                           DateTime? startDate,
                                           DateTime? endDate,
                                           string orgCode, string pProjectName)
        {
            // The date pairs and the two text filters reach the DAL exactly as received, with
            // orgCode and pProjectName after the date ranges.
            return _replyPurchasePlanDal.SelectByCondition(purchasePlanCode, purchaseUnitName, purItemName,
                                                    startPurPlanDate, endPurPlanDate,
                                                    purMet, orgForm,
                                                    startDate, endDate,
                                                    orgCode, pProjectName);
        }

        /// <summary>
        /// 根据条件查询通过的计划
        /// </summary>
        /// <param name="purchasePlanCode"></param>
        /// <param name="purchaseUnitName"></param>
        /// <param name="purItemName"></param>
        /// <param name="startPurPlanDate"></param>
        /// <param name="endPurPlanDate"></param>
        /// <param name="purMet"></param>
        /// <param name="orgForm"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="bugRalTreeCode"></param>
        /// <returns></returns>
        public DataTable SelectByTreeCondition(string purchasePlanCode,
                                               string purchaseUnitName,
                                               string purItemName,
                                               DateTime? startPurPlanDate,
                                               DateTime? endPurPlanDate,
                                               string purMet,
                                               string orgForm,
                                               DateTime? startDate,
                                               DateTime? endDate,
                                                string bugRalTreeCode, string pProjectName)
        {
            // Uses the same argument order as SelectByCondition, with bugRalTreeCode in the place
            // that orgCode takes there.
            return _replyPurchasePlanDal.SelectByTreeCondition(purchasePlanCode, purchaseUnitName, purItemName,
                                                    startPurPlanDate, endPurPlanDate,
                                                    purMet, orgForm,
                                                    startDate, endDate,
                                                    bugRalTreeCode, pProjectName);
        }

        /// <summary>
        /// 根据采购计划编号查询批复采购计划
        /// </summary>
        /// <param name="purPlanCode"></param>
        /// <returns></returns>
        public ReplyPurchasePlanModel SelectByPurPlanCode(string purPlanCode)
        {
            // Returns whatever the DAL finds for the plan code, including null when it finds
            // nothing.
            return _replyPurchasePlanDal.SelectByPurPlanCode(purPlanCode);
        }

        /// <summary>
        /// 根据采购计划ID查询批复采购计划
        /// </summary>
        /// <param name="purPlanID"></param>
        /// <returns></returns>
        public ReplyPurchasePlanModel SelectByPurPlanID(string purPlanID)
        {
            // Looks the reply up by the plan's id rather than its code; Import uses this call to
            // learn whether a plan already has a reply.
            return _replyPurchasePlanDal.SelectByPurPlanID(purPlanID);
        }

        /// <summary>
        /// 批复插入
        /// </summary>
        /// <param name="purPlan"></param>
        /// <param name="budgetList"></param>
        /// <returns></returns>
        public bool Insert(ReplyPurchasePlanModel purPlan, List<BudgetInfoModel> budgetList)
        {
            // Every write below goes through da, so the reply row, its copied plan row, each
            // budget and each budget link are committed together or rolled back together.
            IDataAccess da = _replyPurchasePlanDal.DataAccess;
            // Stays null until BeginTransaction returns, so the catch block rolls back only a
            // transaction that actually began.
            IDbTransaction dbTran = null;

            try
            {
                // The connection has to be open before BeginTransaction; the finally block closes
                // it whether the commit ran or the rollback did.
                da.Open();
                dbTran = da.BeginTransaction();

                // The reply row goes in first. The budget links further down store
                // purPlan.ReplyPurplanId as their plan id, and that key is not generated here, so
                // the caller sets it beforehand.
                _replyPurchasePlanDal.Insert(purPlan);
                // The approved plan itself, as an approved-plan package brings it beside its reply: the
                // execution editor and its budget and used-money queries read PURCHASE_PLAN.
                PurchasePlanModel plan = new PurchasePlanModel();
                // Copies, by reflection, every writable PurchasePlanModel property that
                // ReplyPurchasePlanModel also has under the same name and of exactly the same
                // type. A string property found on both models is copied. A name that has a
                // different type on each model is skipped, as is a property found only on the plan
                // model, and such properties keep their defaults.
                foreach (var property in typeof(PurchasePlanModel).GetProperties())
                {
                    var source = typeof(ReplyPurchasePlanModel).GetProperty(property.Name);
                    if (source != null && property.CanWrite && source.PropertyType == property.PropertyType)
                        property.SetValue(plan, source.GetValue(purPlan));
                }
                // A new PurchasePlanDal built on da is used so this insert runs inside the
                // transaction opened above; the _purchasePlanDal field may be null after the
                // parameterless constructor.
                new PurchasePlanDal(da).Insert(plan);

                // A null or empty budgetList skips all budget work, but the reply and the plan
                // copy are still committed.
                if (budgetList != null && budgetList.Count > 0)
                {
                    // 批复成功后,对预算进度信息进行新增操作
                    BudgetInfoDal budgetInfoDal = new BudgetInfoDal(da);
                    BudgetPurplanDal budgetPurplanDal = new BudgetPurplanDal(da);

                    foreach (var budgetInfo in budgetList)
                    {
                        // Each budget gets a new 32-character hexadecimal key, because the "N"
                        // format has no hyphens. This replaces any code the caller set, and the
                        // link below copies the key so the two rows stay paired.
                        budgetInfo.BudgetCode = Guid.NewGuid().ToString("N");
                        budgetInfoDal.Insert(budgetInfo);

                        var budgetPurplan = new BudgetPurplanModel();
                        budgetPurplan.RelationCode = Guid.NewGuid().ToString("N");
                        budgetPurplan.BudgetCode = budgetInfo.BudgetCode;
                        budgetPurplan.FundType = budgetInfo.FundType;
                        // The link starts with the whole budget total as its arranged amount, all
                        // of it the part of the plan's one item's kind (goods A, project B, service
                        // C), which the execution editor reads as the money its products may use.
                        budgetPurplan.MakeAmount = budgetInfo.BudgetTotalAmount;
                        // Only the first character of PurItemCode picks the bucket. "A12" fills
                        // MakeGoodsType, "B3" fills MakeProjectType and "C" fills MakeServiceType.
                        // Any other first letter leaves all three unset while MakeAmount stays
                        // filled. An empty or null PurItemCode throws here, and the catch rolls
                        // everything back.
                        switch (purPlan.PurItemCode.Substring(0, 1))
                        {
                            case "A": budgetPurplan.MakeGoodsType = budgetPurplan.MakeAmount; break;
                            case "B": budgetPurplan.MakeProjectType = budgetPurplan.MakeAmount; break;
                            case "C": budgetPurplan.MakeServiceType = budgetPurplan.MakeAmount; break;
                        }
                        budgetPurplan.PurchasePlanId = purPlan.ReplyPurplanId;
                        // Links created by this method are always typed as normal plans.
                        budgetPurplan.PurPlanType = ((int)PurPlanTypeEnum.Normal).ToString();

                        budgetPurplanDal.Insert(budgetPurplan);
                    }
                }

                // The commit is reached only after every insert has succeeded; any exception jumps
                // past it into the catch.
                dbTran.Commit();
            }
            catch (Exception)
            {
                if (dbTran != null)
                {
                    dbTran.Rollback();
                }
             
                // The bare throw rethrows the original exception with its stack trace, after the
                // rollback has run.
                throw;
            }
            finally
            {
                if (da != null && !da.IsClosed)
                {
                    da.Close();
                }
            }

            // When the method returns at all it returns true; failures come out as exceptions,
            // never as false.
            return true;
        }

        /// <summary>
        /// 导入采购计划批复结果数据
        /// </summary>
        /// <param name="approvedData">采购计划批复结果数据</param>
        public void Import(ImpExpContent<ApprovedPurPlanDataBase> approvedData)
        {
            // Walks the approval-file relations of the package. Each relation whose plan already
            // exists locally is upserted, and that plan gets a reply row once. Relations that
            // point at unknown plans are skipped without error.
            IDbTransaction dbTran = null;

            try
            {
                // Opens the shared connection and begins a transaction; the DALs below are built
                // on the same DataAccess, so their writes fall inside it.
                _replyPurchasePlanDal.DataAccess.Open();
                dbTran = _replyPurchasePlanDal.DataAccess.BeginTransaction();

                ApprovalFileDal approvalFileDal = new ApprovalFileDal(_replyPurchasePlanDal.DataAccess);
                PurplanAppFileDal purPlanAppFileDal = new PurplanAppFileDal(_replyPurchasePlanDal.DataAccess);
                PurchasePlanDal purincPlanDal = new PurchasePlanDal(_replyPurchasePlanDal.DataAccess);

                foreach (PurplanAppFileModel purplanAppFileModel in approvedData.Body.PurPlanAppFileList)
                {
                    // The relation's PurchasePlanId has to name a plan that is already in the
                    // database, otherwise the whole relation is ignored.
                    PurchasePlanModel purPlan = purincPlanDal.SelectOneByPrimary(purplanAppFileModel.PurchasePlanId);

                    if (purPlan != null)
                    {
                        // Upserts by RelationId: a missing row is inserted and an existing one is
                        // overwritten with the imported values, so importing the same package
                        // twice still leaves one row.
                        if (purPlanAppFileDal.SelectOneByPrimary(purplanAppFileModel.RelationId) == null)
                        {
                            purPlanAppFileDal.Insert(purplanAppFileModel);
                        }
                        else
                        {
                            purPlanAppFileDal.Update(purplanAppFileModel);
                        }
                        // Only the first import for a plan sets its state to CheckedPass and
                        // creates the reply; later imports refresh only the relation row.
                        if (_replyPurchasePlanDal.SelectByPurPlanID(purPlan.PurchasePlanId) == null)//如果已经被插入那么不需要在插入
                        {
                            purPlan.PurPlanState = ((int)PurPlanStateEnum.CheckedPass).ToString();
                            purincPlanDal.Update(purPlan);

                            // CreateModel is called after the plan update, with the plan object
                            // already carrying the CheckedPass state.
                            ReplyPurchasePlanModel replyPurchasePlanModel = _replyPurchasePlanDal.CreateModel(purPlan);
                            _replyPurchasePlanDal.Insert(replyPurchasePlanModel);
                        }
                    }
                }

                dbTran.Commit();
            }
            catch (Exception ex)
            {
                if (dbTran != null)
                {
                    dbTran.Rollback();
                }
                throw ex;
            }
            finally
            {
                // Closing is skipped when the connection is already closed; otherwise it runs
                // after either the commit or the rollback.
                if (_replyPurchasePlanDal.DataAccess.IsClosed == false)
                {
                    _replyPurchasePlanDal.DataAccess.Close();
                }
            }
        }
		
        /// <summary>
        /// Entry point for a full approval package. It checks the reply list, opens the connection
        /// and transaction, runs the private Import over every list, and commits; on any failure it
        /// rolls back and rethrows.
        /// </summary>
        public void ImportData(ApprovedPurPlanData data)
        {
            // A null ReplyPurchasePlanList raises ArgumentNullException named "data"; a null data
            // object fails on this member access instead.
            if (data.ReplyPurchasePlanList == null)
            {
                throw new ArgumentNullException("data");
            }

			IDbTransaction dbTran = null;

            try
            {
                _replyPurchasePlanDal.DataAccess.Open();
                dbTran = _replyPurchasePlanDal.DataAccess.BeginTransaction();

                // The DALs that the private Import builds on this same DataAccess write inside the
                // transaction begun above.
                Import(data);

				dbTran.Commit();
            }
            catch (Exception ex)
            {
                if (dbTran != null)
                {
                    dbTran.Rollback();
                }
                throw ex;
            }
            finally
            {
                if (_replyPurchasePlanDal.DataAccess.IsClosed == false)
                {
                    _replyPurchasePlanDal.DataAccess.Close();
                }
            }
        }

        /// <summary>
        /// Makes the same check as the public overload but neither opens, commits nor closes
        /// anything, so the caller owns the connection and transaction around it. The data object
        /// is passed on to Import as an ApprovedPurPlanData.
        /// </summary>
        internal void ImportData(ApprovedGatPurPlanData data)
        {
            if (data.ReplyPurchasePlanList == null)
            {
                throw new ArgumentNullException("data");
            }

            Import(data);
        }

        /// <summary>
        /// Applies one package in a fixed order. Plans come first, with budget reconciliation and
        /// removal of their old child rows. Then come items, budgets, budget links, configs,
        /// consignees, pickup details, policy rows, config and project rows, project relations, and
        /// finally UpdateExecute. Plans must go first: replacing an existing plan deletes its child
        /// rows, and the later upserts write them again from the package.
        /// </summary>
        private void Import(ApprovedPurPlanData data)
        {
            BiddingFailureDal biddingFailureDal = new BiddingFailureDal(_replyPurchasePlanDal.DataAccess);
            PurchasePlanDal purchasePlanDal = new PurchasePlanDal(_replyPurchasePlanDal.DataAccess);
            PurplanAppFileDal purPlanAppFileDal = new PurplanAppFileDal(_replyPurchasePlanDal.DataAccess);
            ApprovalFileDal approvalFileDal = new ApprovalFileDal(_replyPurchasePlanDal.DataAccess);
            SignatureDal signatureDal = new SignatureDal(_replyPurchasePlanDal.DataAccess);
            PurchasePlanItemDal purchasePlanItemDal = new PurchasePlanItemDal(_replyPurchasePlanDal.DataAccess);
            BudgetInfoDal budgetInfoDal = new BudgetInfoDal(_replyPurchasePlanDal.DataAccess);
            BudgetPurplanDal budgetPurplanDal = new BudgetPurplanDal(_replyPurchasePlanDal.DataAccess);
            PurchaseConfigDal purchaseConfigDal = new PurchaseConfigDal(_replyPurchasePlanDal.DataAccess);
            PurchaseConsigneeDal purchaseConsigneeDal = new PurchaseConsigneeDal(_replyPurchasePlanDal.DataAccess);
            ApprovalApplicationDal approvalApplicationDal = new ApprovalApplicationDal(_replyPurchasePlanDal.DataAccess);
            ApplicationInfoDal applicationInfoDal = new ApplicationInfoDal(_replyPurchasePlanDal.DataAccess);
            PurPlanPolicyReqDal purPlanPolicyReqDal = new PurPlanPolicyReqDal(_replyPurchasePlanDal.DataAccess);
            PolicyReqResultDal policyReqResultDal = new PolicyReqResultDal(_replyPurchasePlanDal.DataAccess);
            TakeGoodsDetailDal takeGoodsDetailDal = new TakeGoodsDetailDal(_replyPurchasePlanDal.DataAccess);
            ItmeConfigDal itmeConfigDal = new ItmeConfigDal(_replyPurchasePlanDal.DataAccess);
            ItemConfigHistoryDal itemConfigHistoryDal = new ItemConfigHistoryDal(_replyPurchasePlanDal.DataAccess);
            T2ProjectInfoDal dal = new T2ProjectInfoDal(_replyPurchasePlanDal.DataAccess);
            ImportProjPlanRelaDal importProjPlanRelaDal = new ImportProjPlanRelaDal(_replyPurchasePlanDal.DataAccess);
            ImportProjInfoDal importProjInfoDal = new ImportProjInfoDal(_replyPurchasePlanDal.DataAccess);

          

            // Defaults these two lists to empty so they can be enumerated; every other list is
            // tested for null where it is used.
            if (data.PurchasePlanList == null)
            {
                data.PurchasePlanList = new List<PurchasePlanModel>();
            }
            if (data.ReplyPurchasePlanList == null)
            {
                data.ReplyPurchasePlanList = new List<ReplyPurchasePlanModel>();
            }

            #region 采购计划
            if (data.PurchasePlanList != null && data.PurchasePlanList.Count > 0)
            {
                foreach (var purchasePlanModel in data.PurchasePlanList)
                {
                    // Every imported plan is stamped with the local current time, so ImportDate
                    // records when this database took the plan in.
                    purchasePlanModel.ImportDate = DateTime.Now;
                    if (purchasePlanModel != null)
                    {
                        // An incoming state of "9" is stored as "6", and every other state passes
                        // through unchanged. A null PurPlanState throws on this Equals call.
                        if (purchasePlanModel.PurPlanState.Equals("9"))
                        {
                            purchasePlanModel.PurPlanState = "6";
                        }
                    }
                    // A plan not yet present is simply inserted; its new links are still deducted
                    // from their budgets in the loop further down.
                    if (purchasePlanDal.SelectOneByPrimary(purchasePlanModel.PurchasePlanId) == null)
                    {
                        purchasePlanDal.Insert(purchasePlanModel);                        
                    }
                    else
                    {
                        // 更新预算可用余额
                        if (data.BudgetPurplanList != null && data.BudgetPurplanList.Count > 0)
                        {
                            //获取新的批复数据的资金修改调整金额
                            BudgetInfoDal _budgetinfodal = new BudgetInfoDal();
                            BudgetPurplanDal _budgetpurplandal = new BudgetPurplanDal();
                            BudgetPurplanBll _budgetpurplanbll = new BudgetPurplanBll();
                            // Loads the links currently stored for this plan before they are
                            // deleted below, so their arranged amounts can be handed back to the
                            // budgets. These BLL and DAL objects are made with parameterless
                            // constructors, not on the shared DataAccess.
                            List<BudgetPurplanModel> budgetPurplanList = _budgetpurplanbll.SelectByPurchasePlanId(purchasePlanModel.PurchasePlanId);
                            if (budgetPurplanList != null)
                            {
                                foreach (BudgetPurplanModel budgetPurplan in budgetPurplanList)
                                {
                                    // Links whose FundType is null or one of the three excluded
                                    // kinds keep their stored amounts in this pass. They are still
                                    // added back to their budgets in the next loop.
                                    if (budgetPurplan.FundType != null && !BaseDataBll.IsZJXZ004(budgetPurplan.FundType)
                                        && !BaseDataBll.IsZJXZ005(budgetPurplan.FundType) && !BaseDataBll.IsZJXZ006(budgetPurplan.FundType))//获取历史预算进度,剔除自有资金、账户余额、调整结余
                                    {
                                        // Negative bucket amounts are clamped to zero, and a null
                                        // stays null because a lifted comparison with null is
                                        // false. MakeAmount is then rebuilt as the sum of the
                                        // buckets, with null counted as zero. For example, goods
                                        // -50, project 200 and service null give goods 0 and
                                        // MakeAmount 200.
                                        if (budgetPurplan.MakeGoodsType < 0 && budgetPurplan.MakeGoodsType != null)
                                        {
                                            budgetPurplan.MakeGoodsType = 0;
                                        }
                                        if (budgetPurplan.MakeProjectType < 0 && budgetPurplan.MakeProjectType != null)
                                        {
                                            budgetPurplan.MakeProjectType = 0;
                                        }
                                        if (budgetPurplan.MakeServiceType < 0 && budgetPurplan.MakeServiceType != null)
                                        {
                                            budgetPurplan.MakeServiceType = 0;
                                        }
                                        budgetPurplan.MakeAmount = (budgetPurplan.MakeGoodsType == null ? 0 : budgetPurplan.MakeGoodsType)
                                            + (budgetPurplan.MakeProjectType == null ? 0 : budgetPurplan.MakeProjectType)
                                            + (budgetPurplan.MakeServiceType == null ? 0 : budgetPurplan.MakeServiceType);
                                    }
                                }
                                // Hands each stored link's amounts back to its budget. With
                                // UsableAmount 1000 and a stored MakeAmount of 300, the budget
                                // becomes 1300; the new link's 400 is taken off further down,
                                // leaving 900. A null usable figure stays null, since adding to a
                                // null nullable value gives null.
                                foreach (BudgetPurplanModel budgetPurplan in budgetPurplanList)
                                {
                                    if (budgetPurplan != null)
                                    {
                                        BudgetInfoModel budgetInfoModel = _budgetinfodal.SelectOneByPrimary(budgetPurplan.BudgetCode);
                                        if (budgetInfoModel != null)
                                        {
                                            if (budgetPurplan.MakeGoodsType != null)
                                            {
                                                budgetInfoModel.UsableGoodsType = budgetInfoModel.UsableGoodsType + budgetPurplan.MakeGoodsType;
                                            }
                                            if (budgetPurplan.MakeProjectType != null)
                                            {
                                                budgetInfoModel.UsableProjectType = budgetInfoModel.UsableProjectType + budgetPurplan.MakeProjectType;
                                            }
                                            if (budgetPurplan.MakeServiceType != null)
                                            {
                                                budgetInfoModel.UsableServiceType = budgetInfoModel.UsableServiceType + budgetPurplan.MakeServiceType;
                                            }
                                            if (budgetPurplan.MakeAmount != null)
                                            {
                                                budgetInfoModel.UsableAmount = budgetInfoModel.UsableAmount + budgetPurplan.MakeAmount;
                                            }
                                            _budgetinfodal.Update(budgetInfoModel);
                                        }
                                    }
                                }
                            }
                        }
                        // The plan row is overwritten only after its old link amounts have been
                        // restored to the budgets.
                        purchasePlanDal.Update(purchasePlanModel);                        

                        // Old links are removed only when the package carries links. A package
                        // without links keeps the existing ones, whose amounts were not restored
                        // above either.
                        if (data.BudgetPurplanList != null && data.BudgetPurplanList.Count > 0)
                        {
                            budgetPurplanDal.DeleteByPurchasePlanId(purchasePlanModel.PurchasePlanId);
                        }

                        // Items, configs, consignees and pickup details of the plan are cleared
                        // here and imported again from the package below. The two application
                        // tables cleared next have no import step in this method.
                        purchasePlanItemDal.DeleteByPurchasePlanId(purchasePlanModel.PurchasePlanId);
                        purchaseConfigDal.DeleteByPurchasePlanId(purchasePlanModel.PurchasePlanId);
                        purchaseConsigneeDal.DeleteByPurchasePlanId(purchasePlanModel.PurchasePlanId);
                        takeGoodsDetailDal.DeleteByPurchasePlanId(purchasePlanModel.PurchasePlanId);
                        //采购计划批复
                        applicationInfoDal.DeleteByGroupID(purchasePlanModel.PurchasePlanId);
                        approvalApplicationDal.DeleteByPlanID(purchasePlanModel.PurchasePlanId);
                        // Policy results and requirements of the plan are cleared only when the
                        // package brings policy results; otherwise the stored ones stay.
                        if (data.PolicyReqResultList != null && data.PolicyReqResultList.Count > 0)
                        {
                            policyReqResultDal.DeleteByPlanID(purchasePlanModel.PurchasePlanId);
                            purPlanPolicyReqDal.DeleteByPlanId(purchasePlanModel.PurchasePlanId);
                        }
                        // Project info rows and plan relations are cleared, and the last two
                        // sections insert the package's versions again.
                        importProjInfoDal.DeleteByPurchasePlanId(purchasePlanModel.PurchasePlanId);
                        importProjPlanRelaDal.DeleteByPurchasePlanId(purchasePlanModel.PurchasePlanId);

                    }

                    #region 采购计划预算安排
                    // Runs for new and existing plans alike and subtracts each matching link's
                    // amounts from its budget. data.BudgetPurplanList must be non-null here, since
                    // only the plan and reply lists were defaulted. Every link in the package is
                    // compared against every plan, so the work grows with plans times links.
                    foreach (BudgetPurplanModel budgetPurplanModel in data.BudgetPurplanList)
                    {
                        BudgetPurplanModel model = budgetPurplanModel;
                        // The budget is read and updated through a parameterless BudgetInfoDal,
                        // not the shared one built at the top of the method.
                        BudgetInfoDal currentBudgetInfoDal = new BudgetInfoDal();
                        //采购计划预算安排
                        if (model.PurchasePlanId.Equals(purchasePlanModel.PurchasePlanId))
                        {
                            if (model.FundType != null && !BaseDataBll.IsZJXZ004(model.FundType)
                            && !BaseDataBll.IsZJXZ005(model.FundType) && !BaseDataBll.IsZJXZ006(model.FundType))//获取历史预算进度信息,剔除自有资金、账户余额、调整结余
                            {
                                BudgetInfoModel budgetInfoModel = currentBudgetInfoDal.SelectOneByPrimary(model.BudgetCode);
                                //经费项目:批复导入时资金使用信息-资金预算安排的可用余额只扣除进度中的可用余额,对当前项目后续经费不做扣除
                                if (budgetInfoModel != null)
                                {
                                    // Null amounts count as zero when choosing between the
                                    // subtract and add branches below.
                                    double goodstype=0, servicetype=0,projecttype=0,makeamount=0;
                                    if (model != null)
                                    {
                                        goodstype = model.MakeGoodsType==null?0:model.MakeGoodsType.Value;
                                        servicetype = model.MakeServiceType ==null? 0: model.MakeServiceType.Value;
                                        projecttype = model.MakeProjectType == null ? 0 : model.MakeProjectType.Value;
                                        makeamount = model.MakeAmount == null ? 0 : model.MakeAmount.Value;
                                    }
                                    // When the goods bucket is present, an unset usable figure
                                    // starts from the budget's full GoodsType. A non-zero amount
                                    // is then subtracted, while a zero amount takes the else
                                    // branch and adds zero, leaving the figure as it was. For
                                    // example, UsableGoodsType null, GoodsType 500 and
                                    // MakeGoodsType 120 give 380.
                                    if (model.MakeGoodsType != null && model.MakeGoodsType!=null)
                                    {
                                        if (ObjectExtra.IsNullOrDBNull(budgetInfoModel.UsableGoodsType))
                                            budgetInfoModel.UsableGoodsType = budgetInfoModel.GoodsType;
                                        if (goodstype != 0)
                                        {
                                            budgetInfoModel.UsableGoodsType -= model.MakeGoodsType;
                                        }
                                        else
                                        {
                                            budgetInfoModel.UsableGoodsType += model.MakeGoodsType;
                                        }
                                    }
                                    // Same rule for the project bucket, starting from ProjectType
                                    // when UsableProjectType is unset.
                                    if (model.MakeProjectType != null && model.MakeProjectType!=null)
                                    {
                                        if (ObjectExtra.IsNullOrDBNull(budgetInfoModel.UsableProjectType))
                                            budgetInfoModel.UsableProjectType = budgetInfoModel.ProjectType;
                                        if (projecttype != 0)
                                        {
                                            budgetInfoModel.UsableProjectType -= model.MakeProjectType;
                                        }
                                        else
                                        {
                                            budgetInfoModel.UsableProjectType += model.MakeProjectType;
                                        }
                                    }
                                    // Same rule for the service bucket, starting from ServiceType
                                    // when UsableServiceType is unset.
                                    if (model.MakeServiceType != null && model.MakeServiceType!=null)
                                    {
                                        if (ObjectExtra.IsNullOrDBNull(budgetInfoModel.UsableServiceType))
                                            budgetInfoModel.UsableServiceType = budgetInfoModel.ServiceType;
                                        if (servicetype != 0)
                                        {
                                            budgetInfoModel.UsableServiceType -= model.MakeServiceType;
                                        }
                                        else
                                        {
                                            budgetInfoModel.UsableServiceType += model.MakeServiceType;
                                        }
                                    }
                                    // The total starts from GovPurTotalAmount when unset: a
                                    // GovPurTotalAmount of 2000 with a MakeAmount of 400 leaves
                                    // UsableAmount at 1600.
                                    if (model.MakeAmount != null && model.MakeAmount!=null)
                                    {
                                        if (ObjectExtra.IsNullOrDBNull(budgetInfoModel.UsableAmount))
                                            budgetInfoModel.UsableAmount = budgetInfoModel.GovPurTotalAmount;
                                        if (makeamount != 0)
                                        {
                                            budgetInfoModel.UsableAmount -= model.MakeAmount;
                                        }
                                        else
                                        {
                                            budgetInfoModel.UsableAmount += model.MakeAmount;
                                        }
                                    }
                                    // The budget is written back even when none of the four
                                    // amounts was present, in which case it is stored unchanged.
                                    currentBudgetInfoDal.Update(budgetInfoModel);
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
            #endregion

            #region 采购计划明细
            // Items upsert by PurchasePlanItemId; for plans that already existed, the old items
            // were deleted above, so these land as inserts.
            if (data.PurchasePlanItemList != null && data.PurchasePlanItemList.Count > 0)
            {
                foreach (PurchasePlanItemModel purchasePlanItemModel in data.PurchasePlanItemList)
                {
                    if (purchasePlanItemDal.SelectOneByPrimary(purchasePlanItemModel.PurchasePlanItemId) != null)
                    {
                        purchasePlanItemDal.Update(purchasePlanItemModel);
                    }
                    else
                    {
                        purchasePlanItemDal.Insert(purchasePlanItemModel);
                    }
                }
            }
            #endregion

            #region 事项配置
            if (data.BudgetInfoList != null && data.BudgetInfoList.Count > 0)
            {
                foreach (ZENROVIA.Financial.Model.BudgetInfoModel budgetInfoModel in data.BudgetInfoList)
                {
                    // Budgets upsert by BudgetCode. An existing row keeps its own TempFlag,
                    // because the stored value replaces the imported one before Update.
                    if (budgetInfoDal.SelectOneByPrimary(budgetInfoModel.BudgetCode) == null)
                    {
                        budgetInfoDal.Insert(budgetInfoModel);
                    }
                    else
                    {
                        budgetInfoModel.TempFlag = budgetInfoDal.SelectOneByPrimary(budgetInfoModel.BudgetCode).TempFlag;
                        budgetInfoDal.Update(budgetInfoModel);
                    }
                }
            }
            #endregion

            #region 采购计划预算安排
            // Links upsert by RelationCode, after the plans and budgets they refer to have been
            // written.
            if (data.BudgetPurplanList != null)
            {
                foreach (BudgetPurplanModel budgetPurplanModel in data.BudgetPurplanList)
                {
                    BudgetPurplanModel model = budgetPurplanModel;
                    if (budgetPurplanDal.SelectOneByPrimary(model.RelationCode) == null)
                    {
                        budgetPurplanDal.Insert(model);
                    }
                    else
                    {
                        budgetPurplanDal.Update(model);
                    }     
                }
            }
            #endregion
           
            #region 如果本单位不是采购申报单位，则导入采购配置信息，采购收货单位安排和采购申报单位的领取货物安排信息
            if (data.PurchaseConfigList != null)
            {
                foreach (PurchaseConfigModel purchaseConfigModel in data.PurchaseConfigList)
                {
                    // Configs upsert by PurConfigId; for existing plans they were cleared above,
                    // so these become inserts.
                    if (purchaseConfigDal.SelectOneByPrimary(purchaseConfigModel.PurConfigId) == null)
                    {
                        purchaseConfigDal.Insert(purchaseConfigModel);
                    }
                    else
                    {
                        purchaseConfigDal.Update(purchaseConfigModel);
                    }
                }
            }

            if (data.PurchaseConsigneeList != null && data.PurchaseConsigneeList.Count > 0)
            {
                foreach (PurchaseConsigneeModel purchaseConsigneeModel in data.PurchaseConsigneeList)
                {
                    // Consignees upsert by PurchaseConsigneeId.
                    if (purchaseConsigneeDal.SelectOneByPrimary(purchaseConsigneeModel.PurchaseConsigneeId) == null)
                    {
                        purchaseConsigneeDal.Insert(purchaseConsigneeModel);
                    }
                    else
                    {
                        purchaseConsigneeDal.Update(purchaseConsigneeModel);
                    }
                }
            }

            if (data.TakeGoodsDetailList != null && data.TakeGoodsDetailList.Count > 0)
            {
                foreach (TakeGoodsDetailModel takeGoodsDetailModel in data.TakeGoodsDetailList)
                {
                    // Pickup details upsert by TakeGoodsDetailId.
                    if (takeGoodsDetailDal.SelectOneByPrimary(takeGoodsDetailModel.TakeGoodsDetailId) == null)
                    {
                        takeGoodsDetailDal.Insert(takeGoodsDetailModel);
                    }
                    else
                    {
                        takeGoodsDetailDal.Update(takeGoodsDetailModel);
                    }
                }
            }
            #endregion

            #region 采购计划批复
            if (data.PurPlanPolicyReqList != null)
            {
                foreach (PurPlanPolicyReqModel purPlanPolicyReqModel in data.PurPlanPolicyReqList)
                {
                    // Policy requirements upsert by PurPlanPolicyReqCode, and the results below
                    // upsert by ReqId.
                    if (purPlanPolicyReqDal.SelectOneByPrimary(purPlanPolicyReqModel.PurPlanPolicyReqCode) == null)
                    {
                        purPlanPolicyReqDal.Insert(purPlanPolicyReqModel);
                    }
                    else
                    {
                        purPlanPolicyReqDal.Update(purPlanPolicyReqModel);
                    }
                }
            }

            if (data.PolicyReqResultList != null)
            {
                foreach (PolicyReqResultModel policyReqResultModel in data.PolicyReqResultList)
                {
                    if (policyReqResultDal.SelectOneByPrimary(policyReqResultModel.ReqId) == null)
                    {
                        policyReqResultDal.Insert(policyReqResultModel);
                    }
                    else
                    {
                        policyReqResultDal.Update(policyReqResultModel);
                    }
                }
            }
            #endregion

            #region 采购配置历史信息
            if (data.ItmeConfigModelList != null)
            {
                foreach (ItmeConfigModel itmeConfigModel in data.ItmeConfigModelList)
                {
                    // Config rows upsert by ConfigCode; history rows below upsert by Id.
                    if (itmeConfigDal.SelectOneByPrimary(itmeConfigModel.ConfigCode) == null)
                    {
                        itmeConfigDal.Insert(itmeConfigModel);
                    }
                    else
                    {
                        itmeConfigDal.Update(itmeConfigModel);
                    }
                }
            }

            if (data.ItemConfigHistoryModelList != null)
            {
                foreach (ItemConfigHistoryModel itemConfigHistoryModel in data.ItemConfigHistoryModelList)
                {
                    if (itemConfigHistoryDal.SelectOneByPrimary(itemConfigHistoryModel.Id) == null)
                    {
                        itemConfigHistoryDal.Insert(itemConfigHistoryModel);
                    }
                    else
                    {
                        itemConfigHistoryDal.Update(itemConfigHistoryModel);
                    }
                }
            }

            if (data.T2ProjectInfoModelList != null)
            {
                foreach (T2ProjectInfoModel t2ProjectInfoModel in data.T2ProjectInfoModelList)
                {
                    // Project rows upsert by Id through dal, which is built on the shared
                    // DataAccess.
                    if (dal.SelectOneByPrimary(t2ProjectInfoModel.Id) == null)
                    {
                        dal.Insert(t2ProjectInfoModel);
                    }
                    else
                    {
                        dal.Update(t2ProjectInfoModel);
                    }
                }
            }
           #endregion


             #region 立项
            if (data.ImportProjInfoModelList != null)
            {
                foreach (ImportProjInfoModel importProjInfoModel in data.ImportProjInfoModelList)
                {
                    // Project info upserts by ProjUuid; the relations below upsert by
                    // PlanRelaUuid, so the projects exist before the relations that name them.
                    var model = importProjInfoDal.SelectOneByPrimary(importProjInfoModel.ProjUuid);
                    if (model == null)
                    {
                        importProjInfoDal.Insert(importProjInfoModel);
                    }
                    else
                    {
                        importProjInfoDal.Update(importProjInfoModel);
                    }
                }
            }
            #endregion

            #region 立项与计划关系
            if (data.ImportProjPlanRelaModelList != null)
            {
                foreach (ImportProjPlanRelaModel importProjPlanRelaModel in data.ImportProjPlanRelaModelList)
                {
                    var model = importProjPlanRelaDal.SelectOneByPrimary(importProjPlanRelaModel.PlanRelaUuid);
                    if (model == null)
                    {
                        importProjPlanRelaDal.Insert(importProjPlanRelaModel);
                    }
                    else
                    {
                        importProjPlanRelaDal.Update(importProjPlanRelaModel);
                    }
                }
            }
            #endregion
            // Runs last, after every row of the package has been written; it builds its own BLL
            // objects instead of using this DataAccess.
            UpdateExecute(data);//更新执行数据
            
        }

		/// <summary>
        /// 预算调整更新项目相关金额
        /// </summary>
        /// <param name="data"></param>
        private void UpdateProj(ApprovedPurPlanData data)
        {
            try
            {
                // For each plan, sums the MakeAmount of the approved links found under its
                // PrePurchasePlanId whose FundType is exactly "zjxz005". It sets that sum as
                // PlanExtAmount on the plan with that PrePurchasePlanId and sets LeftExtAmount to
                // the sum minus the used amount. Links of 300 and 200 with 120 used give 500 and
                // 380. A null FundType, or a null MakeAmount on a matching link, throws.
                foreach (PurchasePlanModel purchasePlanModel in data.PurchasePlanList)
                {
                    PurchasePlanBll _purchasePlanBll = new PurchasePlanBll();

                    List<BudgetPurplanModel> budgetPurplanModelList = new BudgetPurplanBll().SelectByApprovedPrePurchasePlanId(purchasePlanModel.PrePurchasePlanId);
                    PurchasePlanModel model = _purchasePlanBll.SelectOneByPrimary(purchasePlanModel.PrePurchasePlanId);

                    double budgetTotalAmount = 0;
                    foreach (BudgetPurplanModel item in budgetPurplanModelList)
                    {
                        if (item.FundType.Equals("zjxz005"))
                        {
                            budgetTotalAmount +=(double)item.MakeAmount;
                        }
                    }

                    ProjExtVerifInfoBll projExtVerifInfoBll = new ProjExtVerifInfoBll();
                    double usedAmount =projExtVerifInfoBll.SelectUsedAmountByPurchasePlanId(purchasePlanModel.PrePurchasePlanId);

                    model.PlanExtAmount = budgetTotalAmount;
                    model.LeftExtAmount = budgetTotalAmount-usedAmount;

                    _purchasePlanBll.Update(model);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 预算调整更新执行库相关金额
        /// </summary>
        /// <param name="data"></param>
        private void UpdateExecute(ApprovedPurPlanData data)
        {
            try
            {
                // For each imported plan, looks up execution rows and budget links by
                // PrePurchasePlanId. When execution rows exist, it totals the link amounts by fund
                // type and writes the totals to every execution row and to each of their contract
                // rows.
                foreach (PurchasePlanModel purchasePlanModel in data.PurchasePlanList)
                {
                    BudgetInfoBll _budgetInfoBll = new BudgetInfoBll();

                    ItemProcinfoBll _itemProcinfoBll = new ItemProcinfoBll();
                    List<ItemProcinfoModel> itemProcinfoModelList = _itemProcinfoBll.SelectByPurchasePlanId(purchasePlanModel.PrePurchasePlanId);

                    BudgetPurplanBll _budgetPurplanBll = new BudgetPurplanBll();
                    List<BudgetPurplanModel> budgetPurplanModelList = _budgetPurplanBll.SelectByPrePurchasePlanId(purchasePlanModel.PrePurchasePlanId);

                    // Plans with no execution rows are left alone, and nothing below runs for
                    // them.
                    if (itemProcinfoModelList != null && itemProcinfoModelList.Count > 0)
                    {
                        double fundPlanMoney = 0, fundAccountMoney = 0, fundZhengMoney = 0, fundNoBudgetMoney = 0, fundOtherMoney = 0;
                        if (budgetPurplanModelList != null)
                        {
                            foreach (BudgetPurplanModel budgetPurplanModel in budgetPurplanModelList)
                            {
                                var budgetInfo = _budgetInfoBll.SelectOneByPrimary(budgetPurplanModel.BudgetCode);

                                // Links whose budget has DataSign "0" are left out of every total,
                                // while a link whose budget row is missing still counts.
                                if (budgetInfo != null && budgetInfo.DataSign == "0")
                                {
                                    continue;
                                }
                                
                                // Amounts are added into five totals by exact fund code, and null
                                // amounts or other codes add nothing. For example, zjxz001 100 and
                                // 50 plus zjxz005 30 give fundPlanMoney 150 and fundOtherMoney 30.
                                if (budgetPurplanModel.MakeAmount != null)
                                    switch (budgetPurplanModel.FundType)
                                    {
                                        case "zjxz001":
                                            fundPlanMoney += (double)budgetPurplanModel.MakeAmount;
                                            break;
                                        case "zjxz002":
                                            fundAccountMoney += (double)budgetPurplanModel.MakeAmount;
                                            break;
                                        case "zjxz003":
                                            fundZhengMoney += (double)budgetPurplanModel.MakeAmount;
                                            break;
                                        case "zjxz004":
                                            fundNoBudgetMoney += (double)budgetPurplanModel.MakeAmount;
                                            break;
                                        case "zjxz005":
                                            fundOtherMoney += (double)budgetPurplanModel.MakeAmount;
                                            break;
                                        default:
                                            break;
                                    }
                            }
                        }

                        foreach (ItemProcinfoModel itemProcinfoModel in itemProcinfoModelList)
                        {
                            // Every execution row of the plan gets the same totals, with the
                            // zjxz002 total going to PlanFundMoney and the zjxz003 total to
                            // PlanAccountMoney. With the example above, BudgetMoneySum is 150 + 0
                            // + 0 + 0 + 30 = 180.
                            itemProcinfoModel.PlanGeneralBudgetMoney = fundPlanMoney;
                            itemProcinfoModel.PlanFundMoney = fundAccountMoney;
                            itemProcinfoModel.PlanAccountMoney = fundZhengMoney;
                            itemProcinfoModel.PlanNoBudgetMoney = fundNoBudgetMoney;
                            itemProcinfoModel.PlanOtherMoney = fundOtherMoney;
                            itemProcinfoModel.BudgetMoneySum = itemProcinfoModel.PlanGeneralBudgetMoney + itemProcinfoModel.PlanFundMoney +
                                                               itemProcinfoModel.PlanAccountMoney +
                                                               itemProcinfoModel.PlanNoBudgetMoney +
                                                               itemProcinfoModel.PlanOtherMoney;
                            _itemProcinfoBll.Update(itemProcinfoModel);

                            ProConInfoBll _proConInfoBll = new ProConInfoBll();
                            List<ProConInfoModel> proConInfoModelList =
                            _proConInfoBll.SelectByExecuteCode(itemProcinfoModel.ExecuteCode);

                            if (proConInfoModelList != null)
                            {
                                foreach (ProConInfoModel proConInfoModel in proConInfoModelList)
                                {
                                    // Contract rows are queried by the imported plan's
                                    // PurchasePlanCode and the contract's own item code, not by
                                    // PrePurchasePlanId.
                                    DataTable table = _proConInfoBll
                                        .SelectBudget(purchasePlanModel.PurchasePlanCode, proConInfoModel.PurItemCode);

                                    double ipi, af, i, b, c, sy;
                                    ipi = af = i = b = c = sy = 0;

                                    // Only the first row's first five columns are read, in the
                                    // order general, fund, account, no-budget, other. A DBNull
                                    // cell prints as an empty string and counts as 0, and
                                    // double.Parse uses the current culture. With no table or no
                                    // rows, all six figures are written as 0, replacing the
                                    // contract's stored values.
                                    if (table != null)
                                    {
                                        if (table.Rows.Count > 0)
                                        {
                                            ipi = double.Parse(table.Rows[0][0].ToString().Equals("") ? "0" : table.Rows[0][0].ToString());
                                            af = double.Parse(table.Rows[0][1].ToString().Equals("") ? "0" : table.Rows[0][1].ToString());
                                            i = double.Parse(table.Rows[0][2].ToString().Equals("") ? "0" : table.Rows[0][2].ToString());
                                            b = double.Parse(table.Rows[0][3].ToString().Equals("") ? "0" : table.Rows[0][3].ToString());
                                            c = double.Parse(table.Rows[0][4].ToString().Equals("") ? "0" : table.Rows[0][4].ToString());
                                            sy = ipi + af + i + b + c;
                                        }
                                    }
                                    proConInfoModel.PlanGeneralBudgetMoney = ipi;
                                    proConInfoModel.PlanFundMoney = af;
                                    proConInfoModel.PlanAccountMoney = i;
                                    proConInfoModel.PlanNoBudgetMoney = b;
                                    proConInfoModel.PlanOtherMoney = c;
                                    proConInfoModel.BudgetMoneySum =sy;

                                    _proConInfoBll.Update(proConInfoModel);
                                }
                            }  
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Collects plans for the given ids, skipping ids with no row and, unless containGat is
        /// true, plans whose IsSummarize equals WhetherEnum.Yes. It then fills in the rest of the
        /// package for those plans. The ApprovedPurPlanData lists are used here without null
        /// checks, so its constructor has to create them.
        /// </summary>
        public ApprovedPurPlanData GetExportDataByIDs(List<string> planIDs, bool containGat)
        {
            ApprovedPurPlanData data = new ApprovedPurPlanData();

            // Rebinds the field to the shared DataAccess, replacing whatever DAL it held before.
            _purchasePlanDal = new PurchasePlanDal(_replyPurchasePlanDal.DataAccess);

            foreach (string planId in planIDs)
            {
                PurchasePlanModel purchasePlan = _purchasePlanDal.SelectOneByPrimary(planId);
                if (purchasePlan == null)
                {
                    continue;
                }
                else
                {
                    if (!containGat)
                    {
                        if (purchasePlan.IsSummarize == ((int)WhetherEnum.Yes).ToString())
                        {
                            continue;
                        }
                    }

                    data.PurchasePlanList.Add(purchasePlan);
                }
            }

            // When no plan is kept, the package is returned with only the lists its constructor
            // made.
            if (data.PurchasePlanList.Count > 0)
            { 
                GetExportDataWithoutRepPurPlan(data);
            }

            return data;
        }

        /// <summary>
        /// For each plan already in data.PurchasePlanList, appends its related rows to the matching
        /// lists; reply rows are not gathered. Apart from the T2 project check at the end, nothing
        /// here looks for entries already present, so calling it twice on the same data adds the
        /// rows twice.
        /// </summary>
        public void GetExportDataWithoutRepPurPlan(ApprovedPurPlanData data)
        {
            BiddingFailureDal biddingFailureDal = new BiddingFailureDal(_replyPurchasePlanDal.DataAccess);
            PurchasePlanItemDal purchasePlanItemDal = new PurchasePlanItemDal(_replyPurchasePlanDal.DataAccess);
            ApprovalFileDal approvalFileDal = new ApprovalFileDal(_replyPurchasePlanDal.DataAccess);
            PurplanAppFileDal purPlanAppFileDal = new PurplanAppFileDal(_replyPurchasePlanDal.DataAccess);
            SignatureDal signatureDal = new SignatureDal(_replyPurchasePlanDal.DataAccess);
            BudgetInfoDal budgetInfoDal = new BudgetInfoDal(_replyPurchasePlanDal.DataAccess);
            BudgetPurplanDal budgetPurplanDal = new BudgetPurplanDal(_replyPurchasePlanDal.DataAccess);
            PurchaseConfigDal purchaseConfigDal = new PurchaseConfigDal(_replyPurchasePlanDal.DataAccess);
            PurchaseConsigneeDal purchaseConsigneeDal = new PurchaseConsigneeDal(_replyPurchasePlanDal.DataAccess);
            ApprovalApplicationDal approvalApplicationDal = new ApprovalApplicationDal(_replyPurchasePlanDal.DataAccess);
            ApplicationInfoDal applicationInfoDal = new ApplicationInfoDal(_replyPurchasePlanDal.DataAccess);
            PurPlanPolicyReqDal purPlanPolicyReqDal = new PurPlanPolicyReqDal(_replyPurchasePlanDal.DataAccess);
            PolicyReqResultDal policyReqResultDal = new PolicyReqResultDal(_replyPurchasePlanDal.DataAccess);
            TakeGoodsDetailDal takeGoodsDetailDal = new TakeGoodsDetailDal(_replyPurchasePlanDal.DataAccess);
            ItmeConfigDal itmeConfigDal = new ItmeConfigDal(_replyPurchasePlanDal.DataAccess);
            ItemConfigHistoryDal itemConfigHistoryDal = new ItemConfigHistoryDal(_replyPurchasePlanDal.DataAccess);
            T2ProjectInfoDal t2ProjectInfoDal = new T2ProjectInfoDal(_replyPurchasePlanDal.DataAccess);
            ImportProjInfoDal importProjInfoDal = new ImportProjInfoDal(_replyPurchasePlanDal.DataAccess);
            ImportProjPlanRelaDal importProjPlanRelaDal = new ImportProjPlanRelaDal(_replyPurchasePlanDal.DataAccess);

            foreach (PurchasePlanModel purchasePlan in data.PurchasePlanList)
            {
                //废标信息
                if (purchasePlan.ApplyType == ((int)PurPlanApplyTypeEnum.Rebidding).ToString())
                {
                    // Failed-bid records are exported only for plans whose ApplyType is Rebidding,
                    // and their list is created on first use.
                    BiddingFailureModel biddingFailureModel = biddingFailureDal.SelectBiddingFailureModelByPurPlanId(purchasePlan.PurchasePlanId);
                    if (biddingFailureModel != null)
                    {
                        if (data.BiddingFailureList == null)
                        {
                            data.BiddingFailureList = new List<BiddingFailureModel>();
                        }
                        data.BiddingFailureList.Add(biddingFailureModel);
                    }
                }

                //采购计划明细
                List<PurchasePlanItemModel> purchasePlanItemModelList = purchasePlanItemDal.SelectByPurchasePlanId(purchasePlan.PurchasePlanId);
                if (purchasePlanItemModelList != null && purchasePlanItemModelList.Count > 0)
                {
                    data.PurchasePlanItemList.AddRange(purchasePlanItemModelList);
                }
                //采购计划预算安排
                List<BudgetPurplanModel> budgetPurplanModelList = budgetPurplanDal.SelectByPurchasePlanId(purchasePlan.PurchasePlanId);
                if (budgetPurplanModelList != null && budgetPurplanModelList.Count > 0)
                {
                    data.BudgetPurplanList.AddRange(budgetPurplanModelList);

                    //只有导入的文件的时候才进行下面的操作
                    List<string> budgetCodeList = budgetPurplanModelList.ConvertAll(m => m.BudgetCode);
                    // Of the budgets linked to this plan, only those with IsImport "1" are
                    // exported.
                    List<BudgetInfoModel> budgetInfoModelList =
                        budgetInfoDal.SelectByBudgetCodes(budgetCodeList).FindAll(m => m.IsImport == "1");
                    if (budgetInfoModelList != null && budgetInfoModelList.Count > 0)
                    {
                        data.BudgetInfoList.AddRange(budgetInfoModelList);
                    }
                }

                //采购方式申请配置|招标方式申请配置
                List<PurchaseConfigModel> purchaseConfigModelList = purchaseConfigDal.SelectModelsByPurPlanId(purchasePlan.PurchasePlanId);

                if (purchaseConfigModelList != null && purchaseConfigModelList.Count > 0)
                {
                    data.PurchaseConfigList.AddRange(purchaseConfigModelList);
                }

                //采购方式申请配置|招标方式申请配置
                if (data.PurchaseConfigList.Count>0)
                {
                    // Walks the whole accumulated config list, including configs gathered for
                    // earlier plans. For each config with State "2", it adds all history rows and
                    // the config row of its ConfigCode.
                    foreach (var pc in data.PurchaseConfigList)
                    {
                        if (pc.State!=null&&pc.State.Equals("2"))
                        {
                            //历史库
                            var historylist = itemConfigHistoryDal.SelectListByConfigCode(pc.ConfigCode );
                            data.ItemConfigHistoryModelList.AddRange(historylist);
                            //配置库
                            var itemlist = itmeConfigDal.SelectOneByPrimary(pc.ConfigCode);
                            data.ItmeConfigModelList.Add(itemlist);
                        }
                    }
                }

               


                //采购计划收货单位安排信息
                List<PurchaseConsigneeModel> purchaseConsigneeModelList =
                    purchaseConsigneeDal.SelectModelsByPurPlanId(purchasePlan.PurchasePlanId);

                if (purchaseConsigneeModelList != null && purchaseConsigneeModelList.Count > 0)
                {
                    data.PurchaseConsigneeList.AddRange(purchaseConsigneeModelList);
                }

                //采购计划的领取货物的安排信息
                List<TakeGoodsDetailModel> takeGoodsDetailModelList =
                    takeGoodsDetailDal.SelectModelsByPurPlanId(purchasePlan.PurchasePlanId);

                if (takeGoodsDetailModelList != null && takeGoodsDetailModelList.Count > 0)
                {
                    data.TakeGoodsDetailList.AddRange(takeGoodsDetailModelList);
                }

                //采购计划批复
                List<PurPlanPolicyReqModel> purPlanPolicyReqModelList =
                    purPlanPolicyReqDal.SelectAllByPurchasePlanId(purchasePlan.PurchasePlanId);

                // Policy results are fetched for each requirement code of this plan and appended
                // after the requirements.
                if (purPlanPolicyReqModelList != null && purPlanPolicyReqModelList.Count > 0)
                {
                    data.PurPlanPolicyReqList.AddRange(purPlanPolicyReqModelList);

                    foreach (PurPlanPolicyReqModel purPlanPolicyReqModel in purPlanPolicyReqModelList)
                    {
                        List<PolicyReqResultModel> policyReqResultModelList =
                            policyReqResultDal.SelectAllByPurPlanPolicyReqCode(
                                purPlanPolicyReqModel.PurPlanPolicyReqCode);

                        if (policyReqResultModelList != null && policyReqResultModelList.Count > 0)
                        {
                            data.PolicyReqResultList.AddRange(policyReqResultModelList);
                        }
                    }
                }

                #region 立项关联父项目的导出
                // 采购计划与立项关系
                List<ImportProjPlanRelaModel> importProjPlanRelaModelList = importProjPlanRelaDal.SelectAllByPlanId(purchasePlan.PurchasePlanId);
                if (importProjPlanRelaModelList != null && importProjPlanRelaModelList.Count > 0)
                {
                    data.ImportProjPlanRelaModelList.AddRange(importProjPlanRelaModelList);

                    // Each relation pulls in its project info row by ProjUuid.
                    foreach (var item in importProjPlanRelaModelList)
                    {
                        data.ImportProjInfoModelList.Add(importProjInfoDal.SelectOneByPrimary(item.ProjUuid));
                    }
                }

                // 导入立项 
                var childrenProjectInfoModel = t2ProjectInfoDal.SelectOneByPrimary(purchasePlan.RelProjId);
                // The plan's RelProjId project is added only once. A project whose Id, compared as
                // text, matches one already listed is skipped, so two plans sharing project 7
                // export it a single time.
                if (childrenProjectInfoModel != null)
                {
                    bool b = true;
                    foreach (var model in data.T2ProjectInfoModelList)
                    {
                        if (model.Id.ToString().Equals(childrenProjectInfoModel.Id.ToString()))
                        {
                            b = false;
                        }
                    }
                    if (b)
                    {
                        data.T2ProjectInfoModelList.Add(childrenProjectInfoModel);
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Builds a new ApprovedPurPlanDataBase and returns it as constructed; planIDs is not read.
        /// </summary>
        public ApprovedPurPlanDataBase GetExportData(List<string> planIDs)
        {
            ApprovedPurPlanDataBase data = new ApprovedPurPlanDataBase();

            return data;
        }

        /// <summary>
        /// Gathers approval files and plan-file relations for a unit tree code, both queried with
        /// true and PurPlanTypeEnum.Normal. These two DALs are built without the shared DataAccess.
        /// </summary>
        public ApprovedPurPlanDataBase GetExportData(string unitTreeCode)
        {
            ApprovalFileDal approvalFileDal = new ApprovalFileDal();
            PurplanAppFileDal purplanAppFileDal = new PurplanAppFileDal();

            ApprovedPurPlanDataBase data = new ApprovedPurPlanDataBase();
            data.ApprovalFileList = approvalFileDal.SelectModelsByUnitTreeCode(unitTreeCode, true, PurPlanTypeEnum.Normal);
            data.PurPlanAppFileList = purplanAppFileDal.SelectModelsByUnitTreeCode(unitTreeCode, true, PurPlanTypeEnum.Normal);

            return data;
        }

		/// <summary>
		/// 构造函数
		/// </summary>
		public ReplyPurchasePlanBll() 
		{
			// Only the reply DAL is created, so _purchasePlanDal stays null until
			// GetExportDataByIDs sets it.
			_replyPurchasePlanDal = new ReplyPurchasePlanDal();
		}
		
		/// <summary>
        /// 插入一行数据
		/// </summary>
		public bool Insert(ReplyPurchasePlanModel _pReplyPurchasePlanModel)
		{
			// Writes only the reply row, with no plan copy, budgets or transaction, unlike the
			// two-argument Insert.
			return _replyPurchasePlanDal.Insert (_pReplyPurchasePlanModel);
		}

		/// <summary>
        /// 根据主健删除数据
		/// </summary>
		/// <returns></returns>
		public bool DeleteByPrimary(string pReplyPurplanId)
		{
			// Deletes only the reply row; the plan, budget links and files that refer to it stay
			// untouched.
			return _replyPurchasePlanDal.DeleteOneByPrimary (pReplyPurplanId);
		}
		
		/// <summary>
        /// 根据主健修改数据
		/// </summary>
		public bool Update(ReplyPurchasePlanModel _pReplyPurchasePlanModel)
		{
			// Overwrites the reply row that has the model's key, and returns the DAL's result.
			return _replyPurchasePlanDal.Update (_pReplyPurchasePlanModel );
		}

		/// <summary>
		/// 生成主键
		/// </summary>
		/// <returns>主键</returns>
        public string GeneratePrimarykey()
        {
            // The key comes from the DAL; the two-argument Insert does not call this.
            return _replyPurchasePlanDal.GeneratePrimarykey();
        }
		
		/// <summary>
        /// 根据主健查询对象
		/// </summary>
		/// <returns></returns>
		public ReplyPurchasePlanModel SelectOneByPrimary(string pReplyPurplanId)
		{
			// Looks the reply up by its own key, unlike SelectByPurPlanID, which goes by the
			// plan's id.
			return _replyPurchasePlanDal.SelectOneByPrimary (pReplyPurplanId);
		}

		/// <summary>
        /// 查询所有对象集合
		/// </summary>
		/// <returns>批复采购计划集合，如果没有数据则返回空的List对象</returns>
        public List<ReplyPurchasePlanModel> SelectAll()
		{
			return _replyPurchasePlanDal.SelectAll();
		}
	}
}
