/*
 * Saves purchase-plan data and its budget allocations inside one database transaction built on the
 * purchase-plan DAL's data access object, committing on success and rolling back on a false result
 * or any exception. SavePurPlanAllData hands the actual saving to SaveAllDataInner, passing the
 * same data access so its writes share the open connection. SaveTempBudget may snapshot the plan's
 * current allocations into temporary tables, then walks the supplied allocation list and treats
 * each item's RelationCode as an add, copy, delete or update instruction. For added, copied and
 * updated items it moves the amounts between the allocation rows and the budget's usable balances,
 * and it can reject a save that would overspend. In every path the connection is opened before the
 * transaction begins and is closed in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;



namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 采购计划业务逻辑类
    /// </summary>
    public partial class PurchasePlanBll
    {
        /// <summary>
        /// 事务方式保存采购计划页面数据
        /// </summary>
        /// <returns>操作成功标识</returns>
        public bool SavePurPlanAllData(PurPlanTypeEnum pPurPlanTypeEnum, OperEnum pOperEnum, bool pIsAllowOverBudget, bool pIsGradeOneManage, bool pIsGov,
            Dictionary<PurchaseConsigneeModel, DataRowState> pPurchaseConsigneeModels, Dictionary<TakeGoodsDetailModel, DataRowState> pTakeGoodsDetailModels)
        {
            // Starts true and then takes SaveAllDataInner's result, so a false return both rolls
            // back and reaches the caller.
            bool lsuccessFlag = true;
            // The transaction wraps the same DataAccess the DAL writes through, so Open must come
            // before Begin.
            SingleTransaction _transaction = new SingleTransaction(_purchasePlanDal.DataAccess);
            try
            {
                _purchasePlanDal.DataAccess.Open();//打开数据库连接
                _transaction.Begin();//开启事务

                //执行保存方法
                lsuccessFlag = this.SaveAllDataInner(pPurPlanTypeEnum, pOperEnum,
                    pIsAllowOverBudget,  pIsGradeOneManage,pIsGov,
                    pPurchaseConsigneeModels, pTakeGoodsDetailModels, _purchasePlanDal.DataAccess);

                // A false result undoes any partial writes quietly: no exception is raised, and
                // the caller only sees false.
                if (lsuccessFlag)
                {
                    _transaction.Commit();　　//事务提交
                }
                else
                {
                    _transaction.Rollback();//回滚
                }
            }
            catch (Exception e)
            {
                // Every exception from the inner save is undone here and then passed on to the
                // caller.
                _transaction.Rollback();//回滚
                lsuccessFlag = false;
                throw e;
            }
            finally
            {
                // Runs on every path, including after the rethrow, so the connection never stays
                // open.
                _purchasePlanDal.DataAccess.Close();
            }

            return lsuccessFlag;
        }


        /// <summary>
        ///  保存临时预算
        /// </summary>
        /// <returns>操作成功标识</returns>
        public bool SaveTempBudget(string purPlanId, List<BudgetPurplanModel> newBudgetPurplanModelList, UsersModel user)
        {
            // Stores the list in a field that the loop below reads, and the items are changed in
            // place (new keys, plan id, amounts), so the caller sees those changes.
            _budgetPurplanModelList = newBudgetPurplanModelList;
            // The commit below depends only on this flag, which stays true unless an exception is
            // thrown; the thrown failures, including the over-budget check, are what roll back.
            bool lsuccessFlag = true;
            SingleTransaction _transaction = new SingleTransaction(_purchasePlanDal.DataAccess);
            try
            {
                _purchasePlanDal.DataAccess.Open();//打开数据库连接
                _transaction.Begin();//开启事务

                var isSuccess = true;

                //添加直接  修改等陪的预算信息
                #region 修改、新增的预算
                BudgetInfoDal budgetInfoDal = new BudgetInfoDal(_purchasePlanDal.DataAccess);//预算信息表
                // All four DALs share the purchase plan's DataAccess, so their inserts, updates
                // and deletes belong to the open transaction.
                BudgetPurplanDal budgetPurplanDal = new BudgetPurplanDal(_purchasePlanDal.DataAccess);//预算分配信息表
                BudgetPurplanTemporaryDal budgetPurplanTemporaryDal = new BudgetPurplanTemporaryDal(_purchasePlanDal.DataAccess);//预算临时分配表
                TemporaryPlanidDal temporaryPlanIdDal = new TemporaryPlanidDal(_purchasePlanDal.DataAccess);//预算临时表

                // The stored plan supplies the state, year, id, type and EditOrImport flag that
                // the rest of the method uses.
                PurchasePlanModel model = _purchasePlanDal.SelectOneByPrimary(purPlanId);

                // Only a plan in state "6" gets a snapshot: a header row plus a copy of each
                // allocation row that is currently stored.
                if (model.PurPlanState.Equals("6"))
                {


                    TemporaryPlanidModel temporaryPlanidModel = new TemporaryPlanidModel();
                    temporaryPlanidModel.PurchasePlanId = purPlanId;
                    temporaryPlanidModel.UpdatePersonId = user.OperatorCode;
                    temporaryPlanidModel.UpdatePresonName = user.OperatorName;
                    temporaryPlanidModel.State = model.PurPlanState;
                    temporaryPlanidModel.UpdateDate = DateTime.Now;
                    temporaryPlanidModel.IsExport = "0";
                    temporaryPlanidModel.BugetYear = model.GpmsYear;
                    temporaryPlanidModel.DataSources = "1";
                    // Numbers the snapshots for each plan; for example, if two snapshots already
                    // exist, this one gets IndexCount 3.
                    temporaryPlanidModel.IndexCount = temporaryPlanIdDal.SelectCountByPurchasePlanId(purPlanId) + 1;
                    temporaryPlanIdDal.Insert(temporaryPlanidModel);//插入临时明细表

                    //复制数据到临时明细表
                    var list = budgetPurplanDal.SelectAllByPurchasePlanId1(purPlanId);

                    // Copies the allocations as stored before this save, so the snapshot holds the
                    // figures that the list below will change.
                    foreach (BudgetPurplanModel temp in list)
                    {
                        BudgetPurplanTemporaryModel tempModel = new BudgetPurplanTemporaryModel();
                        tempModel.BudgetCode = temp.BudgetCode;
                        tempModel.FundType = temp.FundType;
                        tempModel.IndexCount = null;//序列号
                        tempModel.IsOverBudget = temp.IsOverBudget;
                        tempModel.MakeAmount = temp.MakeAmount;
                        tempModel.MakeGoodsType = temp.MakeGoodsType;
                        tempModel.MakeProjectType = temp.MakeProjectType;
                        tempModel.MakeServiceType = temp.MakeServiceType;
                        tempModel.PurchasePlanId = temp.PurchasePlanId;
                        tempModel.PurPlanType = temp.PurPlanType;
                        tempModel.RelationCode = temp.RelationCode;
                        // Replaces the null set above so that every copied row carries its
                        // header's sequence number.
                        tempModel.IndexCount = temporaryPlanidModel.IndexCount;

                        budgetPurplanTemporaryDal.Insert(tempModel);
                    }

                }


                // Any other state is reset to "1" and saved before the allocations are processed.
                if (!model.PurPlanState.Equals("6"))
                {
                    model.PurPlanState = "1";
                    _purchasePlanDal.Update(model);
                }


                // Each item's RelationCode selects the operation: the text of OperEnum.Add, the
                // text of OperEnum.Copy, "key&DELETE", or an existing primary key for an update.
                if (isSuccess && _budgetPurplanModelList != null && _budgetPurplanModelList.Count > 0)//当采购计划保存成功，并且预算关联模块不为空时，执行这里关联操作
                {
                    foreach (BudgetPurplanModel item in _budgetPurplanModelList)
                    {
                        //新建
                        BudgetInfoModel budgetInfo = null;//预算表
                        BudgetPurplanModel budgetPurPlan = null;//预算分配表


                        // A new allocation gets a generated key and is attached to this plan; its
                        // total is the sum of the three parts with nulls counted as 0, so goods
                        // 100, project null and service 50 give 150.
                        if (item.RelationCode == OperEnum.Add.ToString())
                        {
                            item.RelationCode = budgetPurplanDal.GeneratePrimarykey();
                            item.PurchasePlanId = model.PurchasePlanId;
                            item.PurPlanType = model.PurPlanType;
                            item.MakeAmount = (item.MakeGoodsType ?? 0) + (item.MakeProjectType ?? 0) + (item.MakeServiceType ?? 0);
                            isSuccess = budgetPurplanDal.Insert(item);
                        }
                        else if (item.RelationCode == OperEnum.Copy.ToString())
                        {
                            //复制情况下重新生成预算分配表主键和重置预算
                            item.RelationCode = budgetPurplanDal.GeneratePrimarykey();
                            item.PurchasePlanId = model.PurchasePlanId;
                            item.PurPlanType = model.PurPlanType;
                            // With BudgetCode null, the budget check below skips this item, so a
                            // copy does not draw on any budget.
                            item.BudgetCode = null;//重置预算
                            isSuccess = budgetPurplanDal.Insert(item);
                        }
                        else if (item.RelationCode.EndsWith("DELETE"))
                        {
                            // For "abc&DELETE", id[0] is the key "abc"; a code that ends in DELETE
                            // but has no '&' makes id[1] throw, and the catch then rolls back the
                            // whole save.
                            string[] id = item.RelationCode.Split('&');

                            if (id[1] == "DELETE")
                            {
                                //删除
                                budgetPurPlan = budgetPurplanDal.SelectOneByPrimary(id[0]);
                                // A key with no stored row skips the rest of the loop body,
                                // including the budget check.
                                if (budgetPurPlan == null) continue;
                                // Negative stored parts are clamped to 0 before being returned to
                                // the budget, so a negative figure cannot lower the usable
                                // balance.
                                if (budgetPurPlan.MakeGoodsType < 0)
                                {
                                    budgetPurPlan.MakeGoodsType = 0;
                                }

                                if (budgetPurPlan.MakeProjectType < 0)
                                {
                                    budgetPurPlan.MakeProjectType = 0;
                                }

                                if (budgetPurPlan.MakeServiceType < 0)
                                {
                                    budgetPurPlan.MakeServiceType = 0;
                                }

                                // The total is rebuilt from the clamped parts rather than taken
                                // from the stored total.
                                budgetPurPlan.MakeAmount = (budgetPurPlan.MakeGoodsType ?? 0) + (budgetPurPlan.MakeProjectType ?? 0) + (budgetPurPlan.MakeServiceType ?? 0);

                                // A missing record has already been skipped above, so this check
                                // always passes here.
                                if (budgetPurPlan != null)
                                {
                                    //从预算表，修改已使用金额
                                    budgetInfo = budgetInfoDal.SelectOneByPrimary(item.BudgetCode);//预算表
                                    // Deleting returns each stored part to the budget's usable
                                    // balance. Under lifted nullable arithmetic, a null usable
                                    // balance stays null.
                                    if (budgetInfo != null)
                                    {
                                        //商品已使用
                                        if (budgetPurPlan.MakeGoodsType != null) { budgetInfo.UsableGoodsType = budgetInfo.UsableGoodsType + budgetPurPlan.MakeGoodsType; }
                                        //工程已使用
                                        if (budgetPurPlan.MakeProjectType != null) { budgetInfo.UsableProjectType = budgetInfo.UsableProjectType + budgetPurPlan.MakeProjectType; }
                                        //服务已使用
                                        if (budgetPurPlan.MakeServiceType != null) { budgetInfo.UsableServiceType = budgetInfo.UsableServiceType + budgetPurPlan.MakeServiceType; }
                                        //总已使用
                                        if (budgetPurPlan.MakeAmount != null) { budgetInfo.UsableAmount = budgetInfo.UsableAmount + budgetPurPlan.MakeAmount; }

                                        budgetInfoDal.Update(budgetInfo);
                                    }

                                    // The allocation row is deleted even when its budget record is
                                    // not found.
                                    budgetPurplanDal.DeleteOneByPrimary(id[0]);
                                }
                            }
                        }
                        else
                        {
                            //修改
                            budgetPurPlan = budgetPurplanDal.SelectOneByPrimary(item.RelationCode);
                            // The row is read before the update, so budgetPurPlan still holds the
                            // old figures that the check below adds back.
                            isSuccess = budgetPurplanDal.Update(item);
                        }
                        //检查是否超预算
                        if (model.EditOrImport == ((int)EditOrImportEnum.EditState).GetHashCode().ToString() && (item.FundType != null && (!BaseDataBll.IsZJXZ004(item.FundType) && !BaseDataBll.IsZJXZ005(item.FundType) && !BaseDataBll.IsZJXZ006(item.FundType))))
                        {
                            //判断是否超预算
                            budgetInfo = budgetInfoDal.SelectOneByPrimary(item.BudgetCode);//预算表

                            // The item's own negative parts are clamped to 0 before its total is
                            // rebuilt and charged.
                            if (item.MakeGoodsType < 0)
                            {
                                item.MakeGoodsType = 0;
                            }

                            if (item.MakeProjectType < 0)
                            {
                                item.MakeProjectType = 0;
                            }

                            if (item.MakeServiceType < 0)
                            {
                                item.MakeServiceType = 0;
                            }
                            item.MakeAmount = (item.MakeGoodsType ?? 0) + (item.MakeProjectType ?? 0) + (item.MakeServiceType ?? 0);

                            // Delete markers were already handled above and must not be charged
                            // against the budget again; a copied allocation has no budget yet.
                            if (!item.RelationCode.EndsWith("DELETE") && item.BudgetCode != null)
                            {
                                // These stay 0 for added and copied items, which have no earlier
                                // row, so their full amounts are charged.
                                double budgetPurPlanGoods = 0;
                                double budgetPurPlanServices = 0;
                                double budgetPurPlanProject = 0;
                                double budgetPurPlanAmount = 0;

                                if (budgetPurPlan != null)
                                {
                                    budgetPurPlanGoods = budgetPurPlan.MakeGoodsType == null ? 0 : (double)budgetPurPlan.MakeGoodsType;
                                    budgetPurPlanServices = budgetPurPlan.MakeServiceType == null ? 0 : (double)budgetPurPlan.MakeServiceType;
                                    budgetPurPlanProject = budgetPurPlan.MakeProjectType == null ? 0 : (double)budgetPurPlan.MakeProjectType;
                                    budgetPurPlanAmount = budgetPurPlan.MakeAmount == null ? 0 : (double)budgetPurPlan.MakeAmount;
                                }

                                //商品已使用
                                if (item.MakeGoodsType != null)
                                {
                                    // A usable balance that was never set starts from the full
                                    // goods budget. For example, usable 1000, old 200 and new 300
                                    // gives 1000 + 200 - 300 = 900.
                                    if (budgetInfo.UsableGoodsType == null) budgetInfo.UsableGoodsType = budgetInfo.GoodsType;

                                    if (budgetPurPlanGoods != 0)
                                        budgetInfo.UsableGoodsType = budgetInfo.UsableGoodsType + budgetPurPlanGoods - item.MakeGoodsType;
                                    else
                                        budgetInfo.UsableGoodsType = budgetInfo.UsableGoodsType - item.MakeGoodsType;

                                    // With overspending disallowed, a negative balance throws, and
                                    // the whole save, including earlier items, is rolled back. A
                                    // balance that is still null compares as false and never
                                    // throws.
                                    if (budgetInfo.UsableGoodsType < 0 && !(SysConfig.IsAllowOverBudget)) { Exception x = new Exception("已经超出预算"); throw x; }
                                }
                                //工程已使用
                                if (item.MakeProjectType != null)
                                {
                                    if (budgetInfo.UsableProjectType == null) budgetInfo.UsableProjectType = budgetInfo.ProjectType;

                                    if (budgetPurPlanProject != 0)
                                        budgetInfo.UsableProjectType = budgetInfo.UsableProjectType + budgetPurPlanProject - item.MakeProjectType;
                                    else
                                        budgetInfo.UsableProjectType = budgetInfo.UsableProjectType - item.MakeProjectType;


                                    if (budgetInfo.UsableProjectType < 0 && !(SysConfig.IsAllowOverBudget)) { Exception x = new Exception("已经超出预算"); throw x; }
                                }
                                //服务已使用
                                if (item.MakeServiceType != null)
                                {
                                    if (budgetInfo.UsableServiceType == null) budgetInfo.UsableServiceType = budgetInfo.ServiceType;

                                    if (budgetPurPlanServices != 0)
                                        budgetInfo.UsableServiceType = budgetInfo.UsableServiceType + budgetPurPlanServices - item.MakeServiceType;
                                    else
                                        budgetInfo.UsableServiceType = budgetInfo.UsableServiceType - item.MakeServiceType;


                                    if (budgetInfo.UsableServiceType < 0 && !(SysConfig.IsAllowOverBudget)) { Exception x = new Exception("已经超出预算"); throw x; }
                                }
                                //总已使用
                                if (item.MakeAmount != null)
                                {
                                    // The total usable amount starts from GovPurTotalAmount and
                                    // has no overspend check of its own; only the three parts can
                                    // reject the save.
                                    if (budgetInfo.UsableAmount == null) budgetInfo.UsableAmount = budgetInfo.GovPurTotalAmount;

                                    if (budgetPurPlanAmount != 0)
                                        budgetInfo.UsableAmount = budgetInfo.UsableAmount + budgetPurPlanAmount - item.MakeAmount;
                                    else
                                        budgetInfo.UsableAmount = budgetInfo.UsableAmount - item.MakeAmount;
                                }

                                // Written once per item, after all four balances have been
                                // adjusted.
                                budgetInfoDal.Update(budgetInfo);
                            }
                        }
                    }
                }
                #endregion



                // The flag is still true here, because only an exception changes it.
                if (lsuccessFlag)
                {
                    _transaction.Commit();　　//事务提交
                }
                else
                {
                    _transaction.Rollback();//回滚
                }
            }
            catch (Exception e)
            {
                // Any failure, including an over-budget exception, undoes the snapshot, the state
                // change and every allocation and budget write.
                _transaction.Rollback();//回滚
                lsuccessFlag = false;
                throw e;
            }
            finally
            {
                // Closes the connection on every exit path, including after the rethrow.
                _purchasePlanDal.DataAccess.Close();
            }

            // True after a commit; failures reach the caller as exceptions rather than as false.
            return lsuccessFlag;
        }
    }
}
