/*
 * Business logic for procurement application main records. It covers queries, deletion, state
 * changes that carry over to the linked purchase plan and its budget, auditing, and the export and
 * import of a whole application tree. Each writing method opens the DataAccess of the shared
 * main-record DAL and starts a transaction on it. Helper DALs and Blls are built on that same
 * DataAccess, and a Boolean result flag stops further writes once a step returns false. The method
 * commits when the flag is still true and rolls back otherwise, and the connection is closed in a
 * finally block. Export gathers a main row's groups, project applications, infos, attachments,
 * approval files and signatures into one T2ApplyMainData, and import writes that structure back
 * from parent to child.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// T2_APPLY_MAIN的Bll
    /// </summary>
    public class T2ApplyMainBll
    {
        /// <summary>
        /// Created in the constructor and used by every method. Its DataAccess is the connection
        /// that each transactional method opens, shares with the helper DALs it builds, and closes
        /// again in its finally block.
        /// </summary>
        private T2ApplyMainDal _t2ApplyMainDal;

        /// <summary>
        /// 根据model查找查出来相应的记录
        /// </summary>
        /// <param name="ApplyInfo">T2ApplyMainModel</param>
        /// <returns>查找到的记录的DataTable</returns>
        public DataTable SelectByModel(T2ApplyMainModel ApplyInfo)
        {
            return _t2ApplyMainDal.SelectByModel(ApplyInfo);
        }

        public String SelectIdByPurPlanId(String purPlanId)
        {
            return _t2ApplyMainDal.SelectIdByPurPlanId(purPlanId);
        }

        public List<T2ApplyMainModel> SelectAllByPurPlanId(String purPlanId)
        {
            return _t2ApplyMainDal.SelectAllByPurPlanId(purPlanId);
        }

        /// <summary>
        /// 按条件查询采购申请主表
        /// </summary>
        /// <param name="ApplyInfo"></param>
        /// <param name="ProjectName"></param>
        /// <param name="PurUnitName"></param>
        /// <param name="isManagerEdit"></param>
        /// <param name="Unit"></param>
        /// <returns></returns>
        public DataTable SelectApplyMainByModel(T2ApplyMainModel ApplyInfo, String ProjectName,
            String PurUnitName, Boolean isManagerEdit, PurchaseUnitModel Unit,DateTime? detBegin,DateTime? detEnd,Boolean isApprovaled)
        {
            // All filters, including the optional date range and the approval flag, go to the DAL
            // unchanged, and the filtering itself is done there.
            return _t2ApplyMainDal.SelectApplyMainByModel(ApplyInfo,ProjectName,PurUnitName,isManagerEdit, Unit,detBegin,detEnd,isApprovaled);
        }

        /// <summary>
        /// Removes an application's child data from the bottom up: attachments of each info, then
        /// the infos of each project application, then the applications of each group, and last the
        /// groups and approval files of the main row. The main row itself is left to the caller. It
        /// neither opens the connection nor starts a transaction, so the caller must have
        /// DataAccess open. It returns true on every path that ends normally, so a failure shows up
        /// only as an exception.
        /// </summary>
        public Boolean  DeleteApplysRelationTable(String ID,IDataAccess DataAccess)
        {
            T2ApplyGroupsDal dalAppGroup = new T2ApplyGroupsDal(DataAccess);
            ApprovalApplicationDal dalAppApp = new ApprovalApplicationDal(DataAccess);
            ApplicationInfoDal dalApplicationInfoDal = new ApplicationInfoDal(DataAccess);
            T2AttachFilesDal dalAttachFiles = new T2AttachFilesDal(DataAccess);
            ApprovalFileDal dalAppFile = new ApprovalFileDal(DataAccess);

            // Groups are read before anything is deleted, because their ids are the only way to
            // reach the project applications below them.
            DataTable dtAppGroup = dalAppGroup.SelectAllByApplyMainId(ID);

            foreach (DataRow dr in dtAppGroup.Rows)
            {
                T2ApplyGroupsModel appGroupModel = dalAppGroup.DataRowToModel(dr);

                List<ApprovalApplicationModel> appAppList = dalAppApp.SelectAllByPurPlanIDList(appGroupModel.Id);
                // A null result means the group has no project applications, and only its own
                // application rows are cleared afterwards.
                if (!appAppList.IsNullOrDBNull())
                {

                    foreach (ApprovalApplicationModel appAppModel in appAppList)
                    {

                        List<ApplicationInfoModel> appInfoList = dalApplicationInfoDal.SelectByApplicationCode(appAppModel.ApplicationCode);
                        if (!appInfoList.IsNullOrDBNull())
                        {
                            foreach (ApplicationInfoModel appInfo in appInfoList)
                            {
                                // Attachments are keyed by the info code, so they must go before
                                // the info rows that hold those codes.
                                dalAttachFiles.DeleteByApplyInfoId(appInfo.AppInfoCode);
                            }
                        }

                        // Infos are deleted by application code only after all of their
                        // attachments have been removed.
                        dalApplicationInfoDal.DelectByApplicationCode(appAppModel.ApplicationCode);
                    }
                }

            

                // Project applications of this group are removed after their infos, because the
                // loop above needed their application codes.
                dalAppApp.DeleteByAppGroupId(appGroupModel.Id);




            }
            // Groups are deleted only after the loop, which iterated the group rows read earlier.
            // Approval files hang directly off the main id and need no lookup.
            dalAppGroup.DeleteByApplyMainId(ID);
            dalAppFile.DeleteByApplyMainId(ID);

            return true;
        }

        /// <summary>
        /// 删除采购申请文件
        /// </summary>
        /// <param name="delList">选中数据项</param>
        /// <param name="IsGradeOneManager">修改状态 0 多单位 1一级管理员</param>
        /// <returns></returns>
        public Boolean DeleteApplys(List<DataRow> delList, Boolean IsGradeOneManager)
        {
            Boolean result = true;

            Boolean isOwnEdit = false;

            // The transaction wraps the DAL's own DataAccess, so DeleteApplysRelationTable and the
            // main-row writes below all run inside it.
            SingleTransaction st = new SingleTransaction(_t2ApplyMainDal.DataAccess);

            _t2ApplyMainDal.DataAccess.Open();
            st.Begin();
            try
            {
                List<String> purPlanIdList = new List<string>();

                foreach (DataRow param in delList)
                {
                    String paramValue = param["ID"].ToString();

                    T2ApplyMainModel mainModel = _t2ApplyMainDal.SelectOneByPrimary(paramValue);


                    // An EditOrImport of "0" marks a record created locally. Any other value, or a
                    // missing row, leaves isOwnEdit false.
                    isOwnEdit = mainModel != null && mainModel.EditOrImport == "0" ? true : false;
              

                    // Once any row fails, the remaining rows are skipped rather than processed,
                    // and the flag decides the rollback below. A row whose ID no longer exists is
                    // ignored without failing.
                    if (result && mainModel != null)
                    {

                        // Children go first and the main row is deleted only if that succeeded.
                        if (isOwnEdit)
                        {
                            result = DeleteApplysRelationTable(mainModel.Id, _t2ApplyMainDal.DataAccess);
                            if (result)
                                result = _t2ApplyMainDal.DeleteOneByPrimary(mainModel.Id);

                        }
                        else
                        {
                            // Imported records are kept, and only their state is switched to the
                            // ImportDelte value, so the row stays in the table.
                            mainModel.State = ((int)ProcurePlanStateEnum.ImportDelte).ToString();
                            result = _t2ApplyMainDal.Update(mainModel);
                        }

                        if (result)
                            purPlanIdList.Add(mainModel.PurchasePlanId);
                    }

                }
                // Commit happens only when every processed row succeeded, so one failure undoes
                // the deletions of all earlier rows in the list.
                if (result)
                    st.Commit();
                else
                    st.Rollback();
            }
            catch (Exception)
            {
                result = false;
                st.Rollback();
            }
            finally
            {

                // Closing in finally releases the connection whether the transaction was
                // committed, rolled back or interrupted.
                _t2ApplyMainDal.DataAccess.Close();
            }




            return result;
        }

        /// <summary>
        /// 修改采购申请文件状态
        /// </summary>
        /// <param name="pApplyIdList">采购申请id</param>
        /// <param name="pProcurePlanStateEnum">采购文件状态</param>
        /// <returns></returns>
        public Boolean UpdateApplyState(List<String> pApplyIdList, ProcurePlanStateEnum pProcurePlanStateEnum, ProcurePlanOperEnum pProcurePlanOperEnum,
            String pAccUnitId, Boolean pIsGradeOne, Boolean pIsManageEdit, DateTime? pReportTime,Boolean IsAllowOverBudget)
        {
            // This overload passes a null audit list, so no audit rows are written and the
            // plan-audit step further down never runs.
            return UpdateApplyState(pApplyIdList, pProcurePlanStateEnum, pProcurePlanOperEnum, pAccUnitId, pIsGradeOne, pIsManageEdit, pReportTime,null, IsAllowOverBudget);
        }

        /// <summary>
        /// Moves each listed application, and for most types its purchase plan, to the next state.
        /// It resets budgets on Submit or ResetPass, stores the given audit rows, and may finish
        /// with a plan audit for plans that were in the unPresented state.
        /// </summary>
        public Boolean UpdateApplyState(List<String> pApplyIdList, ProcurePlanStateEnum pProcurePlanStateEnum, ProcurePlanOperEnum pProcurePlanOperEnum,
            String pAccUnitId, Boolean pIsGradeOne, Boolean pIsManageEdit, DateTime? pReportTime, List<AuditInfoModel> auditInfoList, Boolean IsAllowOverBudget)
        {
            Boolean result = true;

            ProcurePlanState planState = new ProcurePlanState();
            // The target state is computed once from the current state, the operation and the two
            // role flags, and is then applied to every id in the list.
            planState.SelectNextState(pProcurePlanStateEnum, pProcurePlanOperEnum, pIsGradeOne, pIsManageEdit);

            try
            {
                _t2ApplyMainDal.DataAccess.Open();
                _t2ApplyMainDal.Tran.Begin();

             List<PurchasePlanModel> publishedPurList=new List<PurchasePlanModel>();
                
                PurchasePlanBll purchasePlanBll = new PurchasePlanBll(_t2ApplyMainDal.DataAccess);

                // A null or empty id list skips all updates, but audit rows from auditInfoList are
                // still inserted below.
                if (pApplyIdList != null && pApplyIdList.Count > 0)
                {
                    foreach (String applyId in pApplyIdList)
                    {
                        // Missing ids are skipped silently, and after the first failed update the
                        // remaining ids are ignored.
                        T2ApplyMainModel mainModel = _t2ApplyMainDal.SelectOneByPrimary(applyId);
                        if (result && mainModel != null)
                        {
                            mainModel.State = ((int)planState.PurPlanState).ToString();
                            mainModel.CurAccUnitId = pAccUnitId;
                            mainModel.ModifyDate = DateTime.Now;
                            // The report date is overwritten only when a value other than
                            // DateTime.MinValue was passed in.
                            if(pReportTime!=DateTime.MinValue)
                                mainModel.ReportDate = pReportTime;

                            result = _t2ApplyMainDal.Update(mainModel);

                            if (result)
                            {
                                PurchasePlanDal purchasePlanDal = new PurchasePlanDal(_t2ApplyMainDal.DataAccess);

                                PurchasePlanModel purchasePlanModel = purchasePlanDal.SelectOneByPrimary(mainModel.PurchasePlanId);

                                // Applications of type "1" or "4" change only their own row. Every
                                // other type also pushes the state to its purchase plan.
                                if (!mainModel.Type.Equals("1") && !mainModel.Type.Equals("4"))
                                {
                                    // Plans that start from unPresented are collected so that they
                                    // can be audited together after the loop.
                                    if (pProcurePlanStateEnum == ProcurePlanStateEnum.unPresented)
                                    {
                                        publishedPurList.Add(purchasePlanModel);
                                    }

                                    // A plan that has already reached AccountingSubjectsCheck
                                    // keeps its state and gets no budget reset, even though its
                                    // application row moved on.
                                    if (!purchasePlanModel.IsNullOrDBNull() && purchasePlanModel.PurPlanState != ((int)ProcurePlanStateEnum.AccountingSubjectsCheck).ToString())
                                    {
                                        purchasePlanModel.PurPlanState = ((int)planState.PurPlanState).ToString();
                                        purchasePlanModel.CurAccUnitId = pAccUnitId;
                                        purchasePlanModel.ModifyDate = DateTime.Now;
                                        if (pReportTime != DateTime.MinValue)
                                            purchasePlanModel.ReportTime = pReportTime;

                                        result = purchasePlanDal.Update(purchasePlanModel);

                                        // Submitting recalculates the plan's budget through
                                        // PurchasePlanBll, which shares this transaction's
                                        // DataAccess.
                                        if (result && pProcurePlanOperEnum == ProcurePlanOperEnum.Submit && !mainModel.Type.Equals("1") && !mainModel.Type.Equals("4"))
                                        {
                                            result = purchasePlanBll.ResetBudget(purchasePlanModel, pIsGradeOne);
                                        }

                                        // ResetPass instead resets the yearly budget. Other
                                        // operations leave budgets untouched.
                                        if (result && pProcurePlanOperEnum == ProcurePlanOperEnum.ResetPass && !mainModel.Type.Equals("1") && !mainModel.Type.Equals("4"))
                                        {
                                            result = purchasePlanBll.ResetYearBudget(purchasePlanModel, pIsGradeOne);
                                        }

                                    }
                                }
                            }
                        }
                    }
                }

                //采购申请状态修改完成后采购计划审核
                if (result && auditInfoList != null && auditInfoList.Count>0)
                {

                    // The audit rows are inserted in order, and each insert overwrites result.
                    AuditInfoDal abdal=new AuditInfoDal(_t2ApplyMainDal.DataAccess);
                    foreach (AuditInfoModel auditInfo in auditInfoList)
                    {

                        result = abdal.Insert(auditInfo);
                    }

                }
                else
                {
                    // An empty list replaces a null one, so the Count check below can run without
                    // a null test. It also blocks the plan audit whenever no audit rows were
                    // inserted.
                    auditInfoList = new List<AuditInfoModel>();
                }


                // The plan audit needs three things: every write so far succeeded, at least one
                // plan was collected, and audit rows were supplied.
                if (result && publishedPurList.Count > 0 &&auditInfoList.Count>0)
                {

                    // A fresh audit model is built from the first supplied row's opinion, person,
                    // time, pass flag, operator and unit. Its id and plan fields are not copied.
                    AuditInfoModel auditInfo = new AuditInfoModel();

                    auditInfo.AuditOpinion = auditInfoList[0].AuditOpinion;
                    auditInfo.AuditPerson = auditInfoList[0].AuditPerson;
                    auditInfo.AuditTime = auditInfoList[0].AuditTime;
                    auditInfo.IsPass = auditInfoList[0].IsPass;
                    auditInfo.OperatorId = auditInfoList[0].OperatorId;
                    auditInfo.OperatorRole = auditInfoList[0].OperatorRole;
                    auditInfo.TransactOperate = auditInfoList[0].TransactOperate;
                    auditInfo.TransactUnit = auditInfoList[0].TransactUnit;


                    // The transaction is committed before PLAudit and a new one is begun
                    // afterwards. Everything written so far therefore stays saved even if PLAudit
                    // or the final commit fails.
                    _t2ApplyMainDal.Tran.Commit();


                    // All collected plans are audited in one call with an empty string and true as
                    // the fixed arguments.
                    result = purchasePlanBll.PLAudit(pIsGradeOne, "",
                                publishedPurList, auditInfo, true);
                    _t2ApplyMainDal.Tran.Begin();
             
                }


                // The final commit or rollback only covers work after the mid-method commit when
                // the plan-audit branch ran.
                if (result)
                {
                    _t2ApplyMainDal.Tran.Commit();
                }
                else
                {
                    _t2ApplyMainDal.Tran.Rollback();
                }
            }
            catch (Exception ex)
            {
                // Any exception rolls back the open transaction and is thrown again to the caller
                // after the flag is cleared.
                result = false;
                _t2ApplyMainDal.Tran.Rollback();
                throw ex;
            }
            finally
            {
                _t2ApplyMainDal.DataAccess.Close();
            }

            return result;
        }

        /// <summary>
        /// 修改采购申请并审核
        /// </summary>
        /// <param name="pT2ApplyMainModel">采购申请主表Model</param>
        /// <param name="pAuditInfoModel">审核信息Model</param>
        /// <param name="pPurchasePlanModel">采购计划Model</param>
        /// <param name="pIsAllowOverBudget">是否允许超预算 true允许 false 不允许</param>
        /// <param name="pIsGradeOnManage">调整预算是否为一级管理员</param>
        /// <returns></returns>
        public Boolean UpdateAndAudit(T2ApplyMainModel pT2ApplyMainModel, AuditInfoModel pAuditInfoModel, PurchasePlanModel pPurchasePlanModel, Boolean pIsAllowOverBudget, Boolean pIsGradeOnManage)
        {
            Boolean result = true;

            // Both the transaction and the audit DAL are bound to the same DataAccess, so the
            // audit inserts roll back together with the application update.
            SingleTransaction st = new SingleTransaction(this._t2ApplyMainDal.DataAccess);

            AuditInfoDal cur_InfoDal = new AuditInfoDal(this._t2ApplyMainDal.DataAccess);

            _t2ApplyMainDal.DataAccess.Open();
            st.Begin();

            try
            {
                // When the application update fails, the block is skipped entirely and the
                // transaction is rolled back.
                result = _t2ApplyMainDal.Update(pT2ApplyMainModel);
                if (result)
                {
                    PurchasePlanBll purchasePlanBll = new PurchasePlanBll(_t2ApplyMainDal.DataAccess);

                    // The plan is saved only when its IsRepay value differs from YesNoEnum.No, and
                    // the result of that save is not checked.
                    if (pPurchasePlanModel.IsRepay != ((int)YesNoEnum.No).ToString())
                        purchasePlanBll.Update(pPurchasePlanModel);

                    //预算的相关操作
                    if (pAuditInfoModel.IsPass == ((int)YesNoEnum.Yes).ToString() && !pPurchasePlanModel.EditOrImport.Equals("0") &&  !pT2ApplyMainModel.State.Equals("1")
                            && !pT2ApplyMainModel.Type.Equals("1") && !pT2ApplyMainModel.Type.Equals("4"))
                    {

                        // The budget is adjusted only for a passed audit on an imported plan that
                        // is not in state "1" and not of type "1" or "4". The plan's purchase unit
                        // must also exist and not be OrgGrade "1".
                        PurchaseUnitBll purUnitBll = new PurchaseUnitBll();

                        PurchaseUnitModel purUnitModel = purUnitBll.SelectOneByPrimary(pPurchasePlanModel.PurUnitId);

                        if (purUnitModel != null && !purUnitModel.OrgGrade.Equals("1"))
                        {

                            // The true argument and the shared DataAccess are passed so that the
                            // budget subtraction or addition takes part in this transaction.
                            purchasePlanBll.SubOrAddBudget(pPurchasePlanModel, pIsAllowOverBudget, true, this._t2ApplyMainDal.DataAccess);
                        }
                    }

                    if (pAuditInfoModel.IsPass == ((int)YesNoEnum.Yes).ToString() && !pT2ApplyMainModel.State.Equals("1")
                        && !pT2ApplyMainModel.Type.Equals("1") && !pT2ApplyMainModel.Type.Equals("4"))
                    {

                        // Department yearly budgets are recalculated only for a first-level
                        // manager, using the plan's government procurement total as input.
                        if (pIsGradeOnManage)
                        {
                            Double govCGtotalMoney = new BudgetPurplanBll().SelectGovTotalMoenyByPurPlanId(pPurchasePlanModel.PurchasePlanId, this._t2ApplyMainDal.DataAccess);

                            DeptYearBudgetBll deptBll = new DeptYearBudgetBll();

                            deptBll.CalcDeptYearBudget(pPurchasePlanModel, govCGtotalMoney, this._t2ApplyMainDal.DataAccess);
                        }
                    }




                    //审核
                    result = cur_InfoDal.Insert(pAuditInfoModel);

                    // A second audit row, keyed by the purchase plan id, is written after the
                    // ordinary one. The DeleteOneByPrimary before it makes sure only the latest
                    // audit survives under that key.
                    pAuditInfoModel.AuditInfoId = pPurchasePlanModel.PurchasePlanId;
                    pAuditInfoModel.PurchasePlanId=pPurchasePlanModel.PurchasePlanId;
                    cur_InfoDal.DeleteOneByPrimary(pPurchasePlanModel.PurchasePlanId);
                    // Result reflects only this last insert. The first insert's outcome is
                    // overwritten.
                    result = cur_InfoDal.Insert(pAuditInfoModel);


                }
                if (result)
                {
                    st.Commit();
                }
                else
                {
                    st.Rollback();
                }
            }
            catch(Exception ex)
            {

                st.Rollback();

                throw ex;
            }
            finally
            {

                _t2ApplyMainDal.DataAccess.Close();
            }

            return result;
        }


        /// <summary>
        /// Saves the application by insert or update depending on whether its id exists, then
        /// updates the linked purchase plan. Both writes are committed together or rolled back
        /// together.
        /// </summary>
        public Boolean InsertOrUpdate(T2ApplyMainModel pT2ApplyMainModel, PurchasePlanModel pPurchasePlanModel)
        {
            Boolean result = true;

            SingleTransaction st = new SingleTransaction(this._t2ApplyMainDal.DataAccess);

            PurchasePlanDal purPlanDal = new PurchasePlanDal(_t2ApplyMainDal.DataAccess);

            _t2ApplyMainDal.DataAccess.Open();
            st.Begin();

            try
            {

                // Existence is checked by primary key inside the open transaction. A null return
                // means a new record, and for example a model with an unused Id is inserted.
                if (_t2ApplyMainDal.SelectOneByPrimary(pT2ApplyMainModel.Id) == null)
                {
                    result = _t2ApplyMainDal.Insert(pT2ApplyMainModel);
                }
                else
                {
                    result = _t2ApplyMainDal.Update(pT2ApplyMainModel);
                }

                if (result)
                {
                    // The plan is updated only after the application write succeeded, and it is
                    // never inserted here.
                    result = purPlanDal.Update(pPurchasePlanModel);
                }

                if (result)
                {
                    st.Commit();
                }
                else
                {
                    st.Rollback();
                }
            }
            catch (Exception ex)
            {

                st.Rollback();

                throw ex;
            }
            finally
            {

                _t2ApplyMainDal.DataAccess.Close();
            }

            return result;
        }

        #region 导出操作

        /// <summary>
        /// Fills data with the selected applications and, depending on the export type and the
        /// row's TYPE column, their purchase plans. It then loads the child records of both.
        /// </summary>
        public void SelectExpData(T2ApplyMainData data, List<DataRow> applyList, ImpExpType ImpExpType)
        {

            T2ApplyMainDal applyDal = new T2ApplyMainDal(_t2ApplyMainDal.DataAccess);
            PurchasePlanDal planDal = new PurchasePlanDal(_t2ApplyMainDal.DataAccess);

            foreach (DataRow row in applyList)
            {
                // Rows with TYPE "0" never bring a plan along. The plan id is read from the joined
                // column "PURCHASE_PLAN.PURCHASE_PLAN_ID" of the selected row.
                if (row["TYPE"].ToString() != "0" && (ImpExpType == ImpExpType.Approve || ImpExpType == ImpExpType.Special))
                {
                    PurchasePlanModel planModel = planDal.SelectOneByPrimary(row["PURCHASE_PLAN.PURCHASE_PLAN_ID"].ToString());
                    if (planModel != null)
                    {
                        data.PurchasePlanList.Add(planModel);
                    }
                }
                else if (row["TYPE"].ToString() != "0" && ((ImpExpType == ImpExpType.Change) || (ImpExpType == ImpExpType.SpecialChange)))
                {
                    // For the change export types a missing plan drops the whole row, so its
                    // application is not exported either. For the approve types the application is
                    // still exported without a plan.
                    PurchasePlanModel planModel = planDal.SelectOneByPrimary(row["PURCHASE_PLAN.PURCHASE_PLAN_ID"].ToString());
                    if (planModel == null)
                    {
                        continue;
                    }
                    data.PurchasePlanList.Add(planModel);
                }
                // The application is reloaded by the row's "ID" rather than built from the
                // DataRow, and a row whose record no longer exists adds nothing.
                T2ApplyMainModel applyModel = applyDal.SelectOneByPrimary(row["ID"].ToString());
                if (applyModel != null)
                {
                    data.T2ApplyMainList.Add(applyModel);
                }
            }

            // Child records are collected only when at least one application was found, and plan
            // children only when at least one plan was found.
            if (data.T2ApplyMainList.Count > 0)
            {
                SelectExpDataWithoutApply(data);
            }

            if (data.PurchasePlanList.Count > 0)
            {
                PurchasePlanBll planBll = new PurchasePlanBll(_t2ApplyMainDal.DataAccess);
                planBll.SelectExpDataWithoutPurPlan(data);
            }

        }


        /// <summary>
        /// Walks each collected application down its tree and appends every record to the matching
        /// list in data. Groups, project applications, infos and attachments come first, then
        /// approval files and the signatures they reference.
        /// </summary>
        private void SelectExpDataWithoutApply(T2ApplyMainData data)
        {

            foreach (T2ApplyMainModel applymodel in data.T2ApplyMainList)
            {
                //采购申请内容（包括采购类型、物品信息、附件信息等）
                T2ApplyGroupsBll applyGroupBll = new T2ApplyGroupsBll();
                // A new Bll is created for each application. These reads are not bound to the main
                // DAL's DataAccess.
                List < T2ApplyGroupsModel > T2ApplyGroupsList = applyGroupBll.SelectAllByApplyMainId(applymodel.Id);
                if (!T2ApplyGroupsList.IsNullOrDBNull())
                {
                    foreach (T2ApplyGroupsModel T2ApplyGroupsModel in T2ApplyGroupsList)
                    {
                        data.T2ApplyGroupsList.Add(T2ApplyGroupsModel);

                        //项目申请信息
                        ApprovalApplicationBll approvalApplicationBll = new ApprovalApplicationBll();
                        List<ApprovalApplicationModel> ApprovalApplicationList = approvalApplicationBll.SelectAllByGroupID(T2ApplyGroupsModel.Id);
                        if (!ApprovalApplicationList.IsNullOrDBNull())
                        {
                            foreach (ApprovalApplicationModel ApprovalApplicationModel in ApprovalApplicationList)
                            {
                                data.ApprovalApplicationList.Add(ApprovalApplicationModel);

                                ApplicationInfoBll appInfoBll = new ApplicationInfoBll();
                                List<ApplicationInfoModel> appInfoList = appInfoBll.SelectByApplicationCode(ApprovalApplicationModel.ApplicationCode);

                                if (!appInfoList.IsNullOrDBNull())
                                {
                                    foreach (ApplicationInfoModel appInfo in appInfoList)
                                    {
                                        data.ApplicationInfoList.Add(appInfo);

                                        T2AttachFilesBll attachBll = new T2AttachFilesBll();
                                        // Attachments are found by the info code and appended as a
                                        // batch, so one info with three files adds three entries.
                                        List<T2AttachFilesModel> attachList = attachBll.SelectAllByApplyInfoId(appInfo.AppInfoCode);
                                        if (!attachList.IsNullOrDBNull())
                                            data.T2AttachFilesList.AddRange(attachList);
                                    }
                                }
                            }
                        }
                    }
                }

                //证明资料
                ApprovalFileBll appFileBll = new ApprovalFileBll();
                // Approval files hang directly off the application, independent of the group tree
                // above.
                List<ApprovalFileModel> appFileList = appFileBll.SelectAllByApplyMainId(applymodel.Id);
                if (!appFileList.IsNullOrDBNull())
                {
                    foreach (ApprovalFileModel appFileInfo in appFileList)
                    {
                        data.ApprovalFileList.Add(appFileInfo);

                        SignatureBll signBll = new SignatureBll();
                        // Signatures are de-duplicated by their Signature key. Ten files signed
                        // with the same key add that signature once, and an unknown key adds
                        // nothing.
                        if (!data.SignatureList.Exists(m => m.Signature == appFileInfo.Signature))
                        {
                            SignatureModel signModel = signBll.SelectOneByPrimary(appFileInfo.Signature);
                            if (signModel != null)
                            {
                                data.SignatureList.Add(signModel);
                            }
                        }

                    }
                }
            }
        }

        #endregion

        #region  导入操作

        /// <summary>
        /// Imports applications and their approval files. Each application is inserted or updated,
        /// and existing approval files of an updated application get state "9" before the incoming
        /// files are written.
        /// </summary>
        public Boolean ImportApproveApplyData(T2ApplyMainData data)
        {

            if (data == null)
            {
                // A null data object fails immediately, before any connection is opened.
                throw new ArgumentNullException();
            }

            Boolean result = true;

            SingleTransaction st = null;

            try
            {
                // The connection is opened inside try, so the finally block can test IsClosed even
                // if opening or beginning fails.
                _t2ApplyMainDal.DataAccess.Open();
                st = new SingleTransaction(_t2ApplyMainDal.DataAccess);
                st.Begin();

                if (data.T2ApplyMainList != null && data.T2ApplyMainList.Count > 0)
                {
                    T2ApplyGroupsDal applyGroupsDal = new T2ApplyGroupsDal(_t2ApplyMainDal.DataAccess);
                    ApprovalFileDal appFileDal = new ApprovalFileDal(_t2ApplyMainDal.DataAccess);

                    foreach (T2ApplyMainModel model in data.T2ApplyMainList)
                    {
                        if (!result)
                        {
                            break;
                        }

                        // Every imported row is stamped as imported with the current time, and
                        // this overwrites whatever the exported data carried.
                        model.EditOrImport = ((int)EditOrImportEnum.Import).ToString();
                        model.ImportDate = DateTime.Now;

                        // The existing row is read before the state mapping, and its presence
                        // alone chooses between update and insert.
                        T2ApplyMainModel oldModel = _t2ApplyMainDal.SelectOneByPrimary(model.Id);

                        if (model != null)
                        {
                            // Incoming state "9" is stored as "6" and "4" as "5". All other states
                            // pass through unchanged.
                            if (model.State.Equals("9"))
                            {
                                model.State = "6";
                            }

                            if (model.State.Equals("4"))
                            {
                                model.State = "5";
                            }
                        }

                        // The old approval files are kept and set to "9" rather than deleted, as
                        // the comment below explains. Their updates go through a separate Bll, and
                        // their results are not checked.
                        if (oldModel != null)
                        {
                            result = _t2ApplyMainDal.Update(model);

                            //将原有证明资料状态改为删除（不删除原有记录，以防用户权限变动后查询不到）
                            ApprovalFileBll appFileBll = new ApprovalFileBll();
                            List<ApprovalFileModel> appFileModelList = appFileBll.SelectAllByApplyMainId(model.Id);
                            if (appFileModelList != null)
                            {
                                foreach (ApprovalFileModel appFileModel in appFileModelList)
                                {
                                    appFileModel.AppFileState = "9";
                                    appFileBll.Update(appFileModel);
                                }
                            }
                        }
                        else
                        {
                            // A failed insert or update stops the loop at the start of the next
                            // iteration.
                            result = _t2ApplyMainDal.Insert(model);
                        }
                    }

                    //插入新数据
                    if (result && !data.ApprovalFileList.IsNullOrDBNull())
                    {

                        // Incoming approval files replace any row with the same id: delete, then
                        // insert. Only the insert result is tracked, and a failure here does not
                        // stop the later files.
                        foreach (ApprovalFileModel appFileInfo in data.ApprovalFileList)
                        {
                            if (!appFileInfo.IsNullOrDBNull())
                            {
                                appFileDal.DeleteOneByPrimary(appFileInfo.Id);

                                result = appFileDal.Insert(appFileInfo);
                            }
                        }
                    }
                }

                if (result)
                    st.Commit();
                else
                    st.Rollback();
            }
            catch
            {
                // The null test covers an exception thrown before the transaction object was
                // created, for example while opening the connection.
                if (st != null)
                {
                    st.Rollback();
                }

                result = false;

                throw;
            }
            finally
            {
                // The connection is closed only if still open, so a failure before Open completed
                // does not trigger a second close.
                if (!_t2ApplyMainDal.DataAccess.IsClosed)
                {
                    _t2ApplyMainDal.DataAccess.Close();
                }

            }


            return result;

        }


        /// <summary>
        /// 导入采购申请表数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public Boolean ImportApplyMainData(T2ApplyMainData data)
        {

            if (data == null)
            {
                throw new ArgumentNullException();
            }

            Boolean result = true;

            SingleTransaction st = null;

            try
            {
                _t2ApplyMainDal.DataAccess.Open();
                st = new SingleTransaction(_t2ApplyMainDal.DataAccess);
                st.Begin();

                // Signatures are upserted by their Signature key, and the loop stops at the start
                // of the next iteration after a failure.
                if (data.SignatureList != null && data.SignatureList.Count > 0)
                {
                    SignatureDal signDal = new SignatureDal(_t2ApplyMainDal.DataAccess);

                    foreach (SignatureModel signModel in data.SignatureList)
                    {
                        if (!result)
                        {
                            break;
                        }
                        if (signDal.SelectOneByPrimary(signModel.Signature) != null)
                        {
                            result = signDal.Update(signModel);
                        }
                        else
                        {
                            result = signDal.Insert(signModel);
                        }
                    }
                }

                if (data.T2ApplyMainList != null && data.T2ApplyMainList.Count > 0)
                {
                    T2ApplyGroupsDal applyGroupsDal = new T2ApplyGroupsDal(_t2ApplyMainDal.DataAccess);
                    ApprovalApplicationDal appAppDal = new ApprovalApplicationDal(_t2ApplyMainDal.DataAccess);
                    ApplicationInfoDal appInfoDal = new ApplicationInfoDal(_t2ApplyMainDal.DataAccess);
                    T2AttachFilesDal attachFilesDal = new T2AttachFilesDal(_t2ApplyMainDal.DataAccess);
                    ApprovalFileDal appFileDal = new ApprovalFileDal(_t2ApplyMainDal.DataAccess);
                    AuditInfoDal auditInfoDal = new AuditInfoDal(_t2ApplyMainDal.DataAccess);
                    List<String> skipIds = new List<String>();

                    foreach (T2ApplyMainModel model in data.T2ApplyMainList)
                    {
                        // A locally edited record (EditOrImport "0") is protected from import
                        // unless the incoming state is "6". Its id goes into skipIds so that its
                        // children can be skipped later.
                        T2ApplyMainModel modelOld = this.SelectOneByPrimary(model.Id);
                        if (modelOld != null && modelOld.EditOrImport.ToString().Equals("0") && !model.State.Equals("6"))
                        {
                            skipIds.Add(model.Id);
                            continue;
                        }
                        // The failure check comes after the skip test, so protected records are
                        // still collected into skipIds after an earlier failure.
                        if (!result)
                        {
                            break;
                        }

                        // Existing children are cleared before the main row is rewritten, so the
                        // child lists imported later replace them rather than mixing with old
                        // rows.
                        DeleteApplysRelationTable(model.Id, _t2ApplyMainDal.DataAccess);

                        model.EditOrImport = ((int)EditOrImportEnum.Import).ToString();
                        model.ImportDate = DateTime.Now;


                        // The row is read again here, after the children were deleted. Its
                        // presence chooses between update and insert, and the state mapping then
                        // turns "9" into "6" and "4" into "5".
                        T2ApplyMainModel oldModel = _t2ApplyMainDal.SelectOneByPrimary(model.Id);

                        if (model != null)
                        {
                            if (model.State.Equals("9"))
                            {
                                model.State = "6";
                            }

                            if (model.State.Equals("4"))
                            {
                                model.State = "5";
                            }
                        }

                        if (oldModel != null)
                        {
                            result = _t2ApplyMainDal.Update(model);



                        }
                        else
                        {
                            result = _t2ApplyMainDal.Insert(model);
                        }
                    }


                    // The main rows are committed here when every save succeeded, before any child
                    // rows are written. Otherwise they are rolled back. If the
                    // group, attachment, info, application, file or treasury steps fail later, the
                    // main rows and the earlier deletions by DeleteApplysRelationTable are not
                    // undone.
                    if (result)
                        st.Commit();
                    else
                        st.Rollback();
                    // A new transaction is begun right after the commit or rollback, and it covers
                    // all child writes up to the final commit.
                    st.Begin();
                    // The children of a skipped application are skipped with it: its groups, their
                    // project applications and those applications' infos, down to the attachments.
                    if (!data.T2ApplyGroupsList.IsNullOrDBNull())
                        skipIds.AddRange(data.T2ApplyGroupsList.FindAll(m => !m.IsNullOrDBNull() && skipIds.Contains(m.ApplyMainId)).ConvertAll(m => m.Id));
                    // The order matters, because each step matches against ids added by the one
                    // before. If main "A" is skipped, group "G1" with ApplyMainId "A" is added,
                    // then application "C1" with ApplyGroupId "G1", then info "I1" with
                    // ApplicationCode "C1", and an attachment with AppInfoCode "I1" is skipped.
                    if (!data.ApprovalApplicationList.IsNullOrDBNull())
                        skipIds.AddRange(data.ApprovalApplicationList.FindAll(m => !m.IsNullOrDBNull() && skipIds.Contains(m.ApplyGroupId)).ConvertAll(m => m.ApplicationCode));
                    if (!data.ApplicationInfoList.IsNullOrDBNull())
                        skipIds.AddRange(data.ApplicationInfoList.FindAll(m => !m.IsNullOrDBNull() && skipIds.Contains(m.ApplicationCode)).ConvertAll(m => m.AppInfoCode));
                    // The child steps below run only while result is still true from the main-row
                    // phase. Their own insert and update results are not assigned to it.
                    if (result && !data.T2ApplyGroupsList.IsNullOrDBNull())
                    {
                        foreach (T2ApplyGroupsModel model in data.T2ApplyGroupsList)
                        {
                            if (skipIds.Contains(model.ApplyMainId))
                                continue;
                            T2ApplyGroupsBll tagBll = new T2ApplyGroupsBll();
                            // Whether a group is inserted is decided by a lookup on its
                            // application's groups, not on the group's own id. A null list means
                            // insert, and anything else takes the update branch.
                            if (result && !model.IsNullOrDBNull() && tagBll.SelectAllByApplyMainId(model.ApplyMainId) == null)
                                applyGroupsDal.Insert(model);
                            else
                            {
                                applyGroupsDal.Update(model);
                            }
                        }
                       
                    }

                    if (result && !data.T2AttachFilesList.IsNullOrDBNull())
                    {
                        foreach (T2AttachFilesModel model in data.T2AttachFilesList)
                        {
                            if (skipIds.Contains(model.AppInfoCode))
                                continue;
                            // Only the file name after the last '/' is kept. For example
                            // "docs/2/a.pdf" gives lastIndex 6 and becomes "a.pdf", while a path
                            // without '/' stays as it is.
                            Int32 lastIndex = model.FilePath.LastIndexOf('/');
                            if (lastIndex >= 0)
                                model.FilePath = model.FilePath.Substring(lastIndex + 1, model.FilePath.Length - lastIndex - 1);
                            T2AttachFilesBll t2BLL = new T2AttachFilesBll();
                            // Attachments are inserted when no row with their id exists and
                            // updated otherwise.
                            if (result && !model.IsNullOrDBNull() && t2BLL.SelectOneByPrimary(model.Id) == null)
                                attachFilesDal.Insert(model);
                            else
                                attachFilesDal.Update(model);
                        }
                       
                    }

                    if (result && !data.ApplicationInfoList.IsNullOrDBNull())
                    {

                        foreach (ApplicationInfoModel model in data.ApplicationInfoList)
                        {
                            // Infos of a skipped project application are skipped. The upsert is
                            // decided by looking up AppInfoCode.
                            if (skipIds.Contains(model.ApplicationCode))
                                continue;
                            ApplicationInfoBll appInfoBll=new ApplicationInfoBll();
                            if (!model.IsNullOrDBNull() && appInfoBll.SelectOneByPrimary(model.AppInfoCode) == null)
                                appInfoDal.Insert(model);
                            else
                                appInfoDal.Update(model);
                        }
                    }

                    if (result && !data.ApprovalApplicationList.IsNullOrDBNull())
                    {

                        foreach (ApprovalApplicationModel model in data.ApprovalApplicationList)
                        {
                            // Project applications are skipped by their group id and upserted by
                            // ApplicationCode.
                            if (skipIds.Contains(model.ApplyGroupId))
                                continue;
                            ApprovalApplicationBll appAppBll = new ApprovalApplicationBll();
                            if (!model.IsNullOrDBNull() && appAppBll.SelectOneByPrimary(model.ApplicationCode) == null)
                                appAppDal.Insert(model);
                            else
                                appAppDal.Update(model);
                        }
                    }

                    if (result && !data.ApprovalFileList.IsNullOrDBNull())
                    {

                        foreach (ApprovalFileModel model in data.ApprovalFileList)
                        {
                            // Approval files are skipped by their application id and upserted by
                            // their own id.
                            if (skipIds.Contains(model.ApplyMainId))
                                continue;
                            ApprovalFileBll appFileBll = new ApprovalFileBll();
                            if (!model.IsNullOrDBNull() && appFileBll.SelectOneByPrimary(model.Id) == null)
                                appFileDal.Insert(model);
                            else
                                appFileDal.Update(model);
                        }
                    }

                    //财政端
                    if (result && !data.TreasuryAppInfoList.IsNullOrDBNull())
                    {

                        // Treasury entries are never skipped by skipIds, and each one is converted
                        // into an audit row before it is upserted.
                        foreach (TreasuryAppInfoModel model in data.TreasuryAppInfoList)
                        {
                            if (!model.IsNullOrDBNull())
                            {

                                AuditInfoModel auditInfoModel = TreasuryToAuditInfo(model);

                                // The audit row's key is the treasury code, so importing the same
                                // entry again updates the row instead of adding a duplicate.
                                if (auditInfoDal.SelectOneByPrimary(auditInfoModel.AuditInfoId) != null)
                                    auditInfoDal.Update(auditInfoModel);
                                else
                                    auditInfoDal.Insert(auditInfoModel);
                            }
                        }
                    }
                }
 
                // This commit or rollback covers only the second transaction. The main rows were
                // settled by the earlier commit.
                if (result)
                    st.Commit();
                else
                    st.Rollback();
            }
            catch
            {
                if (st != null)
                {
                    st.Rollback();
                }

                result = false;

                throw;
            }
            finally
            {
                // The connection is closed only if still open, covering failures before or after
                // Open.
                if (!_t2ApplyMainDal.DataAccess.IsClosed)
                {
                    _t2ApplyMainDal.DataAccess.Close();
                }

            }

           
            return result;

        }

        /// <summary>
        /// 财政端信息 
        /// </summary>
        /// <param name="pModel"></param>
        /// <returns></returns>
        private AuditInfoModel TreasuryToAuditInfo(TreasuryAppInfoModel pModel)
        {
            AuditInfoModel auditInfoModel = new AuditInfoModel();

            auditInfoModel.AuditInfoId = pModel.TreAppInfoCode;
            auditInfoModel.AuditOpinion = pModel.ApprovalOpinion;
            // AuditPerson is filled from the approval step field, so it holds whatever the
            // treasury side stored there.
            auditInfoModel.AuditPerson = pModel.ApprovalStep;
            try
            {
            // A time that cannot be parsed is swallowed, and AuditTime keeps the value the new
            // model starts with.
            auditInfoModel.AuditTime = DateTime.Parse(pModel.ApprovalTime);
            }
            catch
            { }
            auditInfoModel.IsPass = pModel.IsPass;
            auditInfoModel.OperatorRole = pModel.CurrentHandleRole;
            auditInfoModel.PurchasePlanId = pModel.PurchasePlanId;
            auditInfoModel.PurPlanType = pModel.PurPlanType;
            // Every converted row gets the fixed operation code "3".
            auditInfoModel.TransactOperate = "3";
            auditInfoModel.TransactUnit = pModel.ApprovalDepartment;

            return auditInfoModel;
        }

        #endregion


        /// <summary>
        /// Each Bll instance owns its own DAL, and that DAL's DataAccess is the connection that all
        /// transactional methods of this instance open and close.
        /// </summary>
        public T2ApplyMainBll()
        {
            _t2ApplyMainDal = new T2ApplyMainDal();
        }

        /// <summary>
        /// The insert runs directly on the DAL without opening the connection or starting a
        /// transaction here.
        /// </summary>
        public Boolean Insert(T2ApplyMainModel _pT2ApplyMainModel)
        {
            return _t2ApplyMainDal.Insert(_pT2ApplyMainModel);
        }

        /// <summary>
        /// Only the main row is removed. Unlike DeleteApplys, no child tables are cleared and no
        /// state is set.
        /// </summary>
        public Boolean DeleteByPrimary(String pId)
        {
            return _t2ApplyMainDal.DeleteOneByPrimary(pId);
        }

        public Boolean Update(T2ApplyMainModel _pT2ApplyMainModel)
        {
            return _t2ApplyMainDal.Update(_pT2ApplyMainModel);
        }

        /// <summary>
        /// Key generation is left entirely to the DAL, and the returned value is what
        /// InsertOrUpdate later expects in Id.
        /// </summary>
        public String GeneratePrimarykey()
        {
            return _t2ApplyMainDal.GeneratePrimarykey();
        }

        /// <summary>
        /// Returns null when no row has the given id, which the import methods use to choose
        /// between insert and update.
        /// </summary>
        public T2ApplyMainModel SelectOneByPrimary(String pId)
        {
            return _t2ApplyMainDal.SelectOneByPrimary(pId);
        }

        public List<T2ApplyMainModel> SelectAll()
        {
            return _t2ApplyMainDal.SelectAll();
        }
    }
}
