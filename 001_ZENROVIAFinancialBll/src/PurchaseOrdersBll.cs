/*
 * Creates purchase orders, their links to purchase plans and the plans' state changes in one
 * transaction, and passes other order queries and row operations to PurchaseOrdersDal. The two
 * insert methods begin a SingleTransaction on the shared data access, insert the order models in a
 * fixed chain, add relation rows for each non-empty plan table, then move each plan to the state
 * ProcurePlanState computes. Helper data-layer objects are built on _purchaseOrdersDal.DataAccess,
 * so their writes go through the same object. A success flag runs through every step, and only a
 * final true commits.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using System.Data;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 订货单WBS层
    /// </summary>
    public class PurchaseOrdersBll
    {
        /// <summary>
        /// Main data-layer object, created in the constructor; its DataAccess is the connection and
        /// transaction anchor that the insert methods hand to every helper Dal.
        /// </summary>
        PurchaseOrdersDal _purchaseOrdersDal;
        #region  扩展方法

        /// <summary>
        /// 根据单位编号或者单位编号列表进行订货单查询!
        /// </summary>
        /// <param name="purchaseOrdersModel"></param>
        /// <returns></returns>
        public DataTable GetPurchaseOredersByCondition(PurchaseOrdersModel purchaseOrdersModel)
        {
            // The data layer filters by unit code or unit code list; the DataTable is returned
            // without conversion.
            return _purchaseOrdersDal.GetPurchaseOredersByCondition(purchaseOrdersModel);
        }


        /// <summary>
        /// 订货单新增方法
        /// </summary>
        /// <param name="tbImport"></param>
        /// <param name="pProcurePlanStateEnum"></param>
        /// <param name="pIsGradeOne"></param>
        /// <param name="pProcurePlanOperEnum"></param>
        /// <param name="PurUnitId"></param>
        /// <param name="textContent"></param>
        /// <returns></returns>
        public bool InsertPurchaseOrders(PurchaseOrdersModel tPurchaseOrdersModelJ, DataTable tbImport, PurchaseOrdersModel tPurchaseOrdersModelF, DataTable tbMode, PurchaseOrdersModel tPurchaseOrdersModelB, DataTable tbModeChange, PurchaseOrdersModel tPurchaseOrdersModelQ, DataTable tbOthers, PurchaseOrdersModel tPurchaseOrdersModelT, DataTable tbSpecialConfig, ProcurePlanStateEnum pProcurePlanStateEnum, bool pIsGradeOne, ProcurePlanOperEnum pProcurePlanOperEnum, string PurUnitId, int textContent)
        {
            // Starts false, so if no order model is given and no plan table has rows, nothing is
            // written, the transaction is rolled back and false is returned.
            bool isSuccess = false;
            PurordPurplanDal _purordPurplanDal;

            // The transaction wraps the same DataAccess that every insert and update below uses;
            // it is created before Open but begun only after it.
            SingleTransaction singleTransaction = new SingleTransaction(_purchaseOrdersDal.DataAccess);
            // Opened here and closed in the finally block, so the whole method holds one open data
            // access across all inserts and updates.
            _purchaseOrdersDal.DataAccess.Open();
            singleTransaction.Begin();

            try
            {
                // Orders are inserted in the fixed chain J, F, B, Q, T, and each result overwrites
                // isSuccess.
                if (tPurchaseOrdersModelJ != null)
                {
                    // When J is null this is skipped and isSuccess stays false; the F condition
                    // below covers that case by checking J for null.
                    isSuccess = _purchaseOrdersDal.Insert(tPurchaseOrdersModelJ);
                }
                // F is inserted if the previous insert succeeded, or if J was null so there was
                // nothing to fail. For example, if J's insert returns false and F is present, F is
                // skipped, and B then runs only if F is null.
                if ((isSuccess && tPurchaseOrdersModelF != null) || ((tPurchaseOrdersModelJ == null) && tPurchaseOrdersModelF != null))
                {
                    isSuccess = _purchaseOrdersDal.Insert(tPurchaseOrdersModelF);
                }
                // The same rule one step on: B depends on F's outcome, or runs when F is null.
                if ((isSuccess && tPurchaseOrdersModelB != null) || ((tPurchaseOrdersModelF == null) && tPurchaseOrdersModelB != null))
                {
                    isSuccess = _purchaseOrdersDal.Insert(tPurchaseOrdersModelB);
                }
                if ((isSuccess && tPurchaseOrdersModelQ != null) || ((tPurchaseOrdersModelB == null) && tPurchaseOrdersModelQ != null))
                {
                    isSuccess = _purchaseOrdersDal.Insert(tPurchaseOrdersModelQ);
                }
                // T, the last order in the chain, follows Q's outcome in the same way.
                if ((isSuccess && tPurchaseOrdersModelT != null) || ((tPurchaseOrdersModelQ == null) && tPurchaseOrdersModelT != null))
                {
                    isSuccess = _purchaseOrdersDal.Insert(tPurchaseOrdersModelT);
                }

                // Built on the shared DataAccess so relation rows are written through the object
                // the transaction was begun on.
                _purordPurplanDal = new PurordPurplanDal(_purchaseOrdersDal.DataAccess);
                //插入订货单和采购计划关系
                if (tbImport != null && tbImport.Rows.Count > 0)
                {
                    // Runs whenever tbImport has rows, and the helper's result replaces isSuccess.
                    // J must be non-null here because the helper reads its PurOrdersId for each
                    // row.
                    isSuccess = InsertPurordPurPlan(tPurchaseOrdersModelJ, tbImport, isSuccess, _purordPurplanDal);
                }
                // Each later table is linked only while isSuccess holds, pairing tbMode with F,
                // tbModeChange with B, tbOthers with Q and tbSpecialConfig with T.
                if (isSuccess && tbMode != null && tbMode.Rows.Count > 0)
                {
                    isSuccess = InsertPurordPurPlan(tPurchaseOrdersModelF, tbMode, isSuccess, _purordPurplanDal);
                }
                if (isSuccess && tbModeChange != null && tbModeChange.Rows.Count > 0)
                {
                    isSuccess = InsertPurordPurPlan(tPurchaseOrdersModelB, tbModeChange, isSuccess, _purordPurplanDal);
                }
                if (isSuccess && tbOthers != null && tbOthers.Rows.Count > 0)
                {
                    isSuccess = InsertPurordPurPlan(tPurchaseOrdersModelQ, tbOthers, isSuccess, _purordPurplanDal);
                }
                if (isSuccess && tbSpecialConfig != null && tbSpecialConfig.Rows.Count > 0)
                {
                    isSuccess = InsertPurordPurPlan(tPurchaseOrdersModelT, tbSpecialConfig, isSuccess, _purordPurplanDal);
                }
                //更新状态
                if (isSuccess && tbImport != null && tbImport.Rows.Count > 0)
                {
                    // State updates come after all relation rows, in the same table order, and
                    // each one runs only while every earlier step has succeeded.
                    isSuccess = UpdatePurPlanOrGatPurPlan(tPurchaseOrdersModelJ, tbImport, pProcurePlanStateEnum, pIsGradeOne, pProcurePlanOperEnum, textContent, isSuccess);
                }
                if (isSuccess && tbMode != null && tbMode.Rows.Count > 0)
                {
                    isSuccess = UpdatePurPlanOrGatPurPlan(tPurchaseOrdersModelF, tbMode, pProcurePlanStateEnum, pIsGradeOne, pProcurePlanOperEnum, textContent, isSuccess);
                }
                if (isSuccess && tbModeChange != null && tbModeChange.Rows.Count > 0)
                {
                    isSuccess = UpdatePurPlanOrGatPurPlan(tPurchaseOrdersModelB, tbModeChange, pProcurePlanStateEnum, pIsGradeOne, pProcurePlanOperEnum, textContent, isSuccess);
                }
                if (isSuccess && tbOthers != null && tbOthers.Rows.Count > 0)
                {
                    isSuccess = UpdatePurPlanOrGatPurPlan(tPurchaseOrdersModelQ, tbOthers, pProcurePlanStateEnum, pIsGradeOne, pProcurePlanOperEnum, textContent, isSuccess);
                }
                if (isSuccess && tbSpecialConfig != null && tbSpecialConfig.Rows.Count > 0)
                {
                    isSuccess = UpdatePurPlanOrGatPurPlan(tPurchaseOrdersModelT, tbSpecialConfig, pProcurePlanStateEnum, pIsGradeOne, pProcurePlanOperEnum, textContent, isSuccess);
                }
                // A false flag rolls back orders, relation rows and plan updates together rather
                // than leaving a half-written order.
                if (isSuccess)
                {
                    singleTransaction.Commit();
                }
                else
                {
                    singleTransaction.Rollback();
                }
            }
            catch (Exception ex)
            {
                // On an exception the transaction is rolled back and the exception rethrown, so
                // callers see the exception instead of a false return.
                singleTransaction.Rollback();
                isSuccess = false;
                throw ex;
            }
            finally
            {
                //释放数据层连接
                _purchaseOrdersDal.DataAccess.Close();
            }
            // Reached only without an exception; true means the transaction was committed.
            return isSuccess;
        }


        /// <summary>
        /// 更新订货单和采购计划关系表
        /// </summary>
        /// <param name="tPurchaseOrdersModel"></param>
        /// <param name="tb"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        private static bool InsertPurordPurPlan(PurchaseOrdersModel tPurchaseOrdersModel, DataTable tb, bool flag, PurordPurplanDal _purordPurplanDal)
        {
            // Adds one relation row per table row; an empty table inserts nothing and returns the
            // incoming flag unchanged.
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                PurordPurplanModel tPurordPurplanModel = new PurordPurplanModel();
                // Line numbers are 1-based in row order, so the third row gets LineNum 3.
                tPurordPurplanModel.LineNum = Convert.ToInt32(i) + 1;
                // Each table row must have PURCHASE_PLAN_ID and STATE columns; a missing column
                // throws, and the caller turns that into a rollback.
                tPurordPurplanModel.PurchasePlanId = tb.Rows[i]["PURCHASE_PLAN_ID"].ToString();
                tPurordPurplanModel.PurOrdersId = tPurchaseOrdersModel.PurOrdersId;
                // The row's STATE, which the update step reads as "1" for a single plan or "2" for
                // a gathered plan, is stored as the relation's plan type.
                tPurordPurplanModel.PurPlanType = tb.Rows[i]["STATE"].ToString();
                // Format "N" gives 32 hex digits without hyphens, so every relation gets a fresh
                // key.
                tPurordPurplanModel.RelationId = Guid.NewGuid().ToString("N");
                tPurordPurplanModel.State = "1";
                // Each insert overwrites flag, so the returned value is the last row's result.
                flag = _purordPurplanDal.Insert(tPurordPurplanModel);
            }
            return flag;
        }


        /// <summary>
        /// 更新采购计划状态
        /// </summary>
        /// <param name="tPurchaseOrdersModel"></param>
        /// <param name="tb"></param>
        /// <param name="pProcurePlanStateEnum"></param>
        /// <param name="pIsGradeOne"></param>
        /// <param name="pProcurePlanOperEnum"></param>
        /// <param name="textContent"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        private bool UpdatePurPlanOrGatPurPlan(PurchaseOrdersModel tPurchaseOrdersModel, DataTable tb, ProcurePlanStateEnum pProcurePlanStateEnum, bool pIsGradeOne, ProcurePlanOperEnum pProcurePlanOperEnum, int textContent, bool flag)
        {
            // The next state is computed once per table and applied to every plan in it.
            ProcurePlanState tProcurePlanState = new ProcurePlanState();
            // Computed from the current state, the operation and the first-grade flag; the result
            // is read below from PurPlanState.
            tProcurePlanState.SelectNextState(pProcurePlanStateEnum, pProcurePlanOperEnum, pIsGradeOne);
            //更新采购计划状态表
            PurchasePlanDal _purchasePlanDal = new PurchasePlanDal(_purchaseOrdersDal.DataAccess);
            // Both plan Dals share the orders DataAccess, so plan updates go through the same
            // object the caller's transaction was begun on.
            GatPurPlanDal _gatPurPlanDal = new GatPurPlanDal(_purchaseOrdersDal.DataAccess);
            // Rows whose STATE is neither "1" nor "2" are skipped, and so are all rows after flag
            // turns false; a plan that no longer exists is also skipped, leaving flag as it was.
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                //单项计划
                if (flag && tb.Rows[i]["STATE"].ToString() == "1")
                {
                    PurchasePlanModel tPurchasePlanModel = new PurchasePlanModel();
                    //根据采购计划ID查询该采购计划
                    tPurchasePlanModel = _purchasePlanDal.SelectOneByPrimary(tb.Rows[i]["PURCHASE_PLAN_ID"].ToString());
                    if (tPurchasePlanModel != null)
                    {
                        //EDIT_OR_IMPORT 0:人工 1：版控台
                        if (tb.Rows[i]["EDIT_OR_IMPORT"].ToString() == "0")
                        {
                            tPurchasePlanModel.PurchasePlanCode = tb.Rows[i]["PURCHASE_PLAN_CODE"].ToString();
                        }
                        tPurchasePlanModel.PurchasePlanCode = tb.Rows[i]["PURCHASE_PLAN_CODE"].ToString();
                        // The state is written as its integer value in text form.
                        tPurchasePlanModel.PurPlanState = Convert.ToInt32(tProcurePlanState.PurPlanState).ToString();
                        // The plan's current accepting unit and report time are copied from the
                        // order, so the order must carry ReceiveUnitId and ReportTime.
                        tPurchasePlanModel.CurAccUnitId = tPurchaseOrdersModel.ReceiveUnitId;
                        tPurchasePlanModel.ReportTime = tPurchaseOrdersModel.ReportTime;
                        flag = _purchasePlanDal.Update(tPurchasePlanModel);
                    }
                }
                //集采计划
                else if (flag && tb.Rows[i]["STATE"].ToString() == "2")
                {
                    GatPurPlanModel tGatPurPlanModel = new GatPurPlanModel();
                    //根据采购计划ID查询该采购计划
                    tGatPurPlanModel = _gatPurPlanDal.SelectOneByPrimary(tb.Rows[i]["PURCHASE_PLAN_ID"].ToString());
                    if (tGatPurPlanModel != null)
                    {
                        tGatPurPlanModel.PurPlanState = Convert.ToInt32(tProcurePlanState.PurPlanState).ToString();
                        tGatPurPlanModel.CurAccUnitId = tPurchaseOrdersModel.ReceiveUnitId;
                        tGatPurPlanModel.ReportTime = tPurchaseOrdersModel.ReportTime;
                        // The gathered plan's update result gates the detail loop below: if it is
                        // false, no detail plan is changed.
                        flag = _gatPurPlanDal.Update(tGatPurPlanModel);
                        //查询集采里的对应的单项计划
                        DataTable tbGatDetail;
                        // Detail rows are fetched by the gathered plan's ID and must carry
                        // PURCHASE_PLAN_ID.
                        tbGatDetail = _gatPurPlanDal.GetDetailPurPlan(tGatPurPlanModel.GatPurPlanId);
                        for (int j = 0; j < tbGatDetail.Rows.Count; j++)
                        {
                            // Once one update fails, the remaining detail plans are left unchanged
                            // while the loop runs to its end.
                            if (flag)
                            {
                                PurchasePlanModel tPurchasePlanModel = new PurchasePlanModel();
                                tPurchasePlanModel = _purchasePlanDal.SelectOneByPrimary(tbGatDetail.Rows[j]["PURCHASE_PLAN_ID"].ToString());
                                if (tPurchasePlanModel != null)
                                {
                                    // Detail plans get the same state, accepting unit and report
                                    // time as their gathered plan.
                                    tPurchasePlanModel.PurPlanState = Convert.ToInt32(tProcurePlanState.PurPlanState).ToString();
                                    tPurchasePlanModel.CurAccUnitId = tPurchaseOrdersModel.ReceiveUnitId;
                                    tPurchasePlanModel.ReportTime = tPurchaseOrdersModel.ReportTime;
                                    flag = _purchasePlanDal.Update(tPurchasePlanModel);
                                }
                            }
                        }
                    }
                }
            }
            // The flag is the last update's result, or the incoming value if no update ran.
            return flag;
        }


        /// <summary>
        /// 订货单新增方法
        /// </summary>
        /// <param name="tbImport"></param>
        /// <param name="pProcurePlanStateEnum">采购计划状态</param>
        /// <param name="pIsGradeOne">是否是一级单位</param>
        /// <param name="pProcurePlanOperEnum">采购计划操作类型</param>
        /// <param name="pCurrentOrgCode">当前登录机构编码</param>
        /// <returns></returns>
        public bool InsertAddPurchaseOrders(PurchaseOrdersModel tPurchaseOrdersModelJ, DataTable tbImport, PurchaseOrdersModel tPurchaseOrdersModelF, DataTable tbMode, PurchaseOrdersModel tPurchaseOrdersModelQ, DataTable listOthers, ProcurePlanStateEnum pProcurePlanStateEnum, bool pIsGradeOne, ProcurePlanOperEnum pProcurePlanOperEnum, string pCurrentOrgCode, int textContent)
        {
            // Same transactional flow as InsertPurchaseOrders, but for additional orders, with
            // three order models J, F and Q instead of five.
            bool isSuccess = false;

            PurordPurplanDal _purordPurplanDal;

            // One transaction over the shared DataAccess covers the order inserts, relation rows
            // and state updates below.
            SingleTransaction singleTransaction = new SingleTransaction(_purchaseOrdersDal.DataAccess);
            _purchaseOrdersDal.DataAccess.Open();
            singleTransaction.Begin();

            try
            {
                //判断，调整，其他
                if (tPurchaseOrdersModelJ != null)
                {
                    // Chain J, F, Q: each model is inserted after a successful previous insert or
                    // when the model just before it is null.
                    isSuccess = _purchaseOrdersDal.Insert(tPurchaseOrdersModelJ);
                }
                if ((isSuccess && tPurchaseOrdersModelF != null) || ((tPurchaseOrdersModelJ == null) && tPurchaseOrdersModelF != null))
                {
                    isSuccess = _purchaseOrdersDal.Insert(tPurchaseOrdersModelF);
                }
                // Q follows F's outcome, or runs when F is null; the other method's B and T have
                // no counterpart here.
                if ((isSuccess && tPurchaseOrdersModelQ != null) || ((tPurchaseOrdersModelF == null) && tPurchaseOrdersModelQ != null))
                {
                    isSuccess = _purchaseOrdersDal.Insert(tPurchaseOrdersModelQ);
                }

                // Built on the shared DataAccess so the relation rows go through the transaction's
                // object.
                _purordPurplanDal = new PurordPurplanDal(_purchaseOrdersDal.DataAccess);
                //插入订货单和采购计划关系
                if (tbImport != null && tbImport.Rows.Count > 0)
                {
                    // Relation tables pair tbImport with J, tbMode with F and listOthers with Q;
                    // the J step runs whenever tbImport has rows.
                    isSuccess = InsertAddPurordPurPlan(tPurchaseOrdersModelJ, tbImport, isSuccess, _purordPurplanDal);
                }
                if (isSuccess && tbMode != null && tbMode.Rows.Count > 0)
                {
                    isSuccess = InsertAddPurordPurPlan(tPurchaseOrdersModelF, tbMode, isSuccess, _purordPurplanDal);
                }
                if (isSuccess && listOthers != null && listOthers.Rows.Count > 0)
                {
                    isSuccess = InsertAddPurordPurPlan(tPurchaseOrdersModelQ, listOthers, isSuccess, _purordPurplanDal);
                }
                //更新状态
                if (isSuccess && tbImport != null && tbImport.Rows.Count > 0)
                {
                    // Each state update runs only while every earlier step has succeeded.
                    isSuccess = UpdateAddPurPlanOrGatPurPlan(tPurchaseOrdersModelJ, tbImport, pProcurePlanStateEnum, pIsGradeOne, pProcurePlanOperEnum, textContent, isSuccess);
                }
                if (isSuccess && tbMode != null && tbMode.Rows.Count > 0)
                {
                    isSuccess = UpdateAddPurPlanOrGatPurPlan(tPurchaseOrdersModelF, tbMode, pProcurePlanStateEnum, pIsGradeOne, pProcurePlanOperEnum, textContent, isSuccess);
                }
                if (isSuccess && listOthers != null && listOthers.Rows.Count > 0)
                {
                    isSuccess = UpdateAddPurPlanOrGatPurPlan(tPurchaseOrdersModelQ, listOthers, pProcurePlanStateEnum, pIsGradeOne, pProcurePlanOperEnum, textContent, isSuccess);
                }
                // Commit needs every step to have ended true; otherwise the whole addition is
                // rolled back.
                if (isSuccess)
                {
                    singleTransaction.Commit();
                }
                else
                {
                    singleTransaction.Rollback();
                }
            }
            catch (Exception ex)
            {
                // An exception rolls everything back and is rethrown to the caller.
                singleTransaction.Rollback();
                isSuccess = false;
                throw ex;
            }
            finally
            {
                //释放数据层连接
                _purchaseOrdersDal.DataAccess.Close();
            }
            return isSuccess;
        }


        /// <summary>
        /// 更新加单-订货单和采购计划关系表
        /// </summary>
        /// <param name="tPurchaseOrdersModel"></param>
        /// <param name="tb"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        private static bool InsertAddPurordPurPlan(PurchaseOrdersModel tPurchaseOrdersModel, DataTable tb, bool flag, PurordPurplanDal _purordPurplanDal)
        {
            // Same as InsertPurordPurPlan, but reads AS_PURCHASE_PLAN_ID from each row.
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                PurordPurplanModel tPurordPurplanModel = new PurordPurplanModel();
                tPurordPurplanModel.LineNum = Convert.ToInt32(i) + 1;
                tPurordPurplanModel.PurchasePlanId = tb.Rows[i]["AS_PURCHASE_PLAN_ID"].ToString();
                tPurordPurplanModel.PurOrdersId = tPurchaseOrdersModel.PurOrdersId;
                // Additional-plan links always carry plan type "3", whatever the row holds.
                tPurordPurplanModel.PurPlanType = "3";
                tPurordPurplanModel.RelationId = Guid.NewGuid().ToString("N");
                tPurordPurplanModel.State = "1";
                // Only the last row's insert result is returned; an empty table returns the
                // incoming flag.
                flag = _purordPurplanDal.Insert(tPurordPurplanModel);
            }
            return flag;
        }


        /// <summary>
        /// 更新加单-采购计划状态
        /// </summary>
        /// <param name="tPurchaseOrdersModel"></param>
        /// <param name="tb"></param>
        /// <param name="pProcurePlanStateEnum"></param>
        /// <param name="pIsGradeOne"></param>
        /// <param name="pProcurePlanOperEnum"></param>
        /// <param name="textContent"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        private bool UpdateAddPurPlanOrGatPurPlan(PurchaseOrdersModel tPurchaseOrdersModel, DataTable tb, ProcurePlanStateEnum pProcurePlanStateEnum, bool pIsGradeOne, ProcurePlanOperEnum pProcurePlanOperEnum, int textContent, bool flag)
        {
            // One next state is computed per table and applied to each additional plan in it.
            ProcurePlanState tProcurePlanState = new ProcurePlanState();
            tProcurePlanState.SelectNextState(pProcurePlanStateEnum, pProcurePlanOperEnum, pIsGradeOne);
            //更新加单采购计划状态表
            AddSubPurPlanDal _addSubPurPlanDal = new AddSubPurPlanDal(_purchaseOrdersDal.DataAccess);
            // Each row's AS_PURCHASE_PLAN_ID is looked up as an additional plan, and missing ones
            // are skipped without changing flag. This loop does not stop after a failed update.
            for (int i = 0; i < tb.Rows.Count; i++)
            {
                AddSubPurPlanModel tAddSubPurPlanModel = new AddSubPurPlanModel();
                // The new model above is replaced at once by the lookup result, which may be null.
                tAddSubPurPlanModel = _addSubPurPlanDal.SelectOneByPrimary(tb.Rows[i]["AS_PURCHASE_PLAN_ID"].ToString());
                if (tAddSubPurPlanModel != null)
                {
                    tAddSubPurPlanModel.PurPlanState = Convert.ToInt32(tProcurePlanState.PurPlanState).ToString();
                    // The order's ReceiveUnitId is stored as the plan's current accepting unit org
                    // code.
                    tAddSubPurPlanModel.CurAccUnitOrgCode = tPurchaseOrdersModel.ReceiveUnitId;
                    tAddSubPurPlanModel.ReportTime = tPurchaseOrdersModel.ReportTime;
                    flag = _addSubPurPlanDal.Update(tAddSubPurPlanModel);
                }
            }
            // Returns the last update's result, or the incoming flag if no plan was found.
            return flag;
        }


        /// <summary>
        /// 根据订货单编号，查询关联记录数
        /// </summary>
        /// <param name="purOrdersCode"></param>
        /// <returns></returns>
        public DataTable SelectOrdersNumber(string purOrdersCode)
        {
            // The data layer counts the linked records, and the result comes back as a DataTable.
            return _purchaseOrdersDal.SelectOrdersNumber(purOrdersCode);
        }


        /// <summary>
        /// 根据账套单位和机构自定义编码，查询订货单表的名称
        /// </summary>
        /// <returns></returns>
        public DataTable SelectByCurrentUnitName(string PurUnitId)
        {
            return _purchaseOrdersDal.SelectByCurrentUnitName(PurUnitId);
        }


        /// <summary>
        /// 根据所填写条件查询订购单信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="startdate"></param>
        /// <param name="enddate"></param>
        /// <returns></returns>
        public DataTable SelectByGivenCondition(PurchaseOrdersModel model, string startdate, string enddate)
        {
            return _purchaseOrdersDal.SelectByGivenCondition(model, startdate, enddate);
        }


        /// <summary>
        /// 根据订货单编号，查询关联记录数
        /// </summary>
        /// <param name="orderID"></param>
        /// <returns></returns>
        public DataTable SelectPurchaselistByOrdersID(string orderID)
        {
            return _purchaseOrdersDal.SelectPurchaselistByOrdersID(orderID);
        }


        /// <summary>
        /// 根据条件查询订货单
        /// </summary>
        /// <param name="ordersType"></param>
        /// <param name="orderCode"></param>
        /// <param name="unitName"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <param name="isDirector"></param>
        /// <param name="pUnitCode"></param>
        /// <param name="pParentUnitCode"></param>
        /// <returns></returns>
        public DataTable SelectOdersListByCondition(string ordersType, string orderCode, string unitName, DateTime? dtBegin, DateTime? dtEnd, bool isDirector, string pUnitCode, string pParentUnitCode)
        {
            // The data layer applies the role-based filtering through isDirector and the unit and
            // parent unit codes; null dates are passed on as is.
            return _purchaseOrdersDal.SelectOdersListByCondition(ordersType, orderCode, unitName, dtBegin, dtEnd, isDirector, pUnitCode, pParentUnitCode);
        }


        /// <summary>
        /// 部级,根据条件查询订货单
        /// </summary>
        /// <param name="PurUnitId">采购单位</param>
        /// <param name="ordersType"></param>
        /// <param name="orderCode"></param>
        /// <param name="unitName"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public DataTable SelectOrdersListByFirstMinistriesCondition(string PurUnitId, string ordersType, string orderCode, string unitName, DateTime? dtBegin, DateTime? dtEnd)
        {
            // Ministry-level variant that takes the purchasing unit instead of the director and
            // parent-unit filters.
            return _purchaseOrdersDal.SelectOrdersListByFirstMinistriesCondition(PurUnitId, ordersType, orderCode, unitName, dtBegin, dtEnd);
        }


        /// <summary>
        /// 根据登陆编码获取所有订货单信息
        /// </summary>
        /// <param name="orgCode"></param>
        /// <param name="purOrdersType"></param>
        /// <returns></returns>
        public DataTable GetAllPurchaseOrdersByOrgCode(string orgCode, string purOrdersType)
        {
            return _purchaseOrdersDal.GetAllPurchaseOrdersByOrgCode(orgCode, purOrdersType);
        }


        /// <summary>
        /// 根据条件查询订货单
        /// </summary>
        /// <param name="PurUnitId"></param>
        /// <param name="purOrdersType"></param>
        /// <param name="unitName"></param>
        /// <param name="detBegin"></param>
        /// <param name="detEnd"></param>
        /// <param name="purOrdersCode"></param>
        /// <returns></returns>
        public DataTable GetAllPurchaseOrdersByCondition(string PurUnitId, string purOrdersType, string unitName, string detBegin, string detEnd, string purOrdersCode)
        {
            // Dates arrive as strings here, unlike the DateTime? filters of the other list
            // queries, and the data layer handles the parsing.
            return _purchaseOrdersDal.GetAllPurchaseOrdersByCondition(PurUnitId, purOrdersType, unitName, detBegin, detEnd, purOrdersCode);
        }


        /// <summary>
        /// 根据登陆编码获取订货单信息
        /// </summary>
        /// <param name="receiveUnitOrgCode"></param>
        /// <returns></returns>
        public DataTable SelectPurchaselistByReceiveCode(string receiveUnitOrgCode)
        {
            return _purchaseOrdersDal.SelectPurchaselistByReceiveCode(receiveUnitOrgCode);
        }


        /// <summary>
        /// 根据条件查询所有加单订货单
        /// </summary>
        /// <param name="ordersCode"></param>
        /// <param name="unitName"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public DataTable SelectAddtionOrdersByCondition(string ReceiveUnitId, string ordersCode, string unitName, DateTime? startDate, DateTime? endDate)
        {
            return _purchaseOrdersDal.SelectAddtionOrdersByCondition(ReceiveUnitId, ordersCode, unitName, startDate, endDate);
        }


        /// <summary>
        /// 根据采购计划ID查询订货单
        /// </summary>
        /// <param name="purchasePlanID"></param>
        /// <param name="pCurrentOrgCode">接收单位ID</param>
        /// <returns></returns>
        public PurchaseOrdersModel SelectOrdersByPurchasePlanID(string purchasePlanID, string pCurrentOrgCode)
        {
            // Returns a single model for the plan ID and receiving unit; the data layer decides
            // the result when nothing matches.
            return _purchaseOrdersDal.SelectOrdersByPurchasePlanID(purchasePlanID, pCurrentOrgCode);
        }


        /// <summary>
        /// 查询加单订货单
        /// </summary>
        /// <param name="orderCode"></param>
        /// <param name="unitName"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <param name="orgCode"></param>
        /// <param name="pParentUnitCode"></param>
        /// <param name="isDirector"></param>
        /// <returns></returns>
        public DataTable SelectAdditionOdersListByCondition(string orderCode, string unitName, DateTime? dtBegin, DateTime? dtEnd, string orgCode, string pParentUnitCode, bool isDirector)
        {
            // Additional-order list filtered by director role and unit codes in the data layer;
            // null dates are passed on unchanged.
            return _purchaseOrdersDal.SelectAdditionOdersListByCondition(orderCode, unitName, dtBegin, dtEnd, orgCode, pParentUnitCode, isDirector);
        }


        /// <summary>
        /// 根据订货单ID和计划条数更新计划条数
        /// </summary>
        /// <param name="count"></param>
        /// <param name="ordersCode"></param>
        /// <returns></returns>
        public bool UpdateCountByOrdersCode(int count, string ordersCode)
        {
            return _purchaseOrdersDal.UpdateCountByOrdersCode(count, ordersCode);
        }


        /// <summary>
        /// 根据订货单ID和采购计划ID更新订货单和采购计划关系的状态
        /// </summary>
        /// <param name="ordersCode"></param>
        /// <param name="PurchasePlanCode"></param>
        /// <returns></returns>
        public bool UpdateStateByOrdersCodeandPurchaseCode(string ordersCode, List<string> PurchasePlanCode)
        {
            // Builds its own PurordPurplanDal rather than one on the shared DataAccess, so this
            // update is not part of any transaction started in this class.
            PurordPurplanDal _purordPurplanDal = new PurordPurplanDal();
            return _purordPurplanDal.UpdateStateByOrdersIDandPurchaseIDList(ordersCode, PurchasePlanCode);
        }


        /// <summary>
        /// 加单,根据采购计划查询订货单编号
        /// </summary>
        /// <param name="purchasePlanCode"></param>
        /// <returns></returns>
        public DataTable getOrdersCodebyPurchasePlanCode(string purchasePlanCode, string unitCode)
        {
            return _purchaseOrdersDal.getOrdersCodebyPurchasePlanCode(purchasePlanCode, unitCode);
        }


        /// <summary>
        /// 根据订货单ID修改订货单未处理计划条数为0
        /// </summary>
        /// <param name="ordersID"></param>
        /// <returns></returns>
        public bool UpdateUntreatCountByordersID(string ordersID)
        {
            return _purchaseOrdersDal.UpdateUntreatCountByordersID(ordersID);
        }


        /// <summary>
        /// 根据条件查询退货单
        /// </summary>
        /// <param name="orderCode"></param>
        /// <param name="purAppType"></param>
        /// <param name="unitName"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <param name="isDirector"></param>
        /// <param name="PurUnitId"></param>
        /// <param name="pParentUnitCode"></param>
        /// <returns></returns>
        public DataTable SelectAllOdersListByCondition(string orderCode, string purAppType, string unitName, DateTime? dtBegin, DateTime? dtEnd, bool isDirector, string PurUnitId, string pParentUnitCode)
        {
            // Return-order search through the orders data layer, which applies purAppType and the
            // unit filters.
            return _purchaseOrdersDal.SelectAllOdersListByCondition(orderCode, purAppType, unitName, dtBegin, dtEnd, isDirector, PurUnitId, pParentUnitCode);
        }


        #endregion
        #region 基本方法和最简单的增删改查
        /// <summary>
        /// Every method depends on _purchaseOrdersDal, so it is created here before any call.
        /// </summary>
        public PurchaseOrdersBll()
        {
            _purchaseOrdersDal = new PurchaseOrdersDal();
        }
        /// <summary>
        /// 插入函数
        /// </summary>
        /// <param name="_pPurchaseOrdersModel">Model查询条件</param>
        /// <returns></returns>
        public bool Insert(PurchaseOrdersModel _pPurchaseOrdersModel)
        {
            return _purchaseOrdersDal.Insert(_pPurchaseOrdersModel);
        }

        /// <summary>
        /// 删除函数
        /// </summary>
        /// <param name="pPurOrdersId">该表的主键值PurOrdersId</param>
        /// <returns></returns>
        public bool DeleteByPrimary(string pPurOrdersId)
        {
            // Maps to DeleteOneByPrimary; unlike the insert methods, it touches no relation rows
            // or plan states.
            return _purchaseOrdersDal.DeleteOneByPrimary(pPurOrdersId);
        }



        /// <summary>
        /// 更新函数
        /// </summary>
        /// <param name="_pPurchaseOrdersModel">更新的参数</param>
        /// <returns></returns>
        public bool Update(PurchaseOrdersModel _pPurchaseOrdersModel)
        {
            return _purchaseOrdersDal.Update(_pPurchaseOrdersModel);
        }



        /// <summary>
        /// 根据Guid生成主键
        /// </summary>
        /// <returns></returns>
        public string GeneratePrimarykey()
        {
            // The data layer generates the key entirely.
            return _purchaseOrdersDal.GeneratePrimarykey();
        }


        /// <summary>
        /// 根据对象主键查询出单个对象
        /// </summary>
        /// <param name="pPurOrdersId">主键pPurOrdersId</param>
        /// <returns></returns>
        public PurchaseOrdersModel SelectOneByPrimary(string pPurOrdersId)
        {
            return _purchaseOrdersDal.SelectOneByPrimary(pPurOrdersId);
        }


        /// <summary>
        /// 查询所有对象
        /// </summary>
        /// <returns></returns>
        public List<PurchaseOrdersModel> SelectAll()
        {
            return _purchaseOrdersDal.SelectAll();
        }

        #endregion
    }
}
