/*
 * Wraps RepAddSubPurPlanDal for queries and single-row edits, and moves RepAddSubPurPlan records
 * and their attached rows into and out of the database. Both import entry points open the DAL's
 * DataAccess and begin a transaction. They then write through further DAL objects built on that
 * same DataAccess, and either commit, or roll back and rethrow on any exception, closing the
 * connection in finally. The export methods only read: GetExportDataByIDs collects each plan with
 * its application file, approval file, signature and budget rows, while the GetExportData
 * overloads return only approval and application files.
 */
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace ZENROVIA.Financial.Bll
{


	public class RepAddSubPurPlanBll
	{
        /// <summary>
        /// Created once in the constructor and never replaced; its DataAccess is passed to every
        /// other DAL that Import, the private Import and GetExportDataByIDs build, so their reads
        /// and writes use the connection this class opens.
        /// </summary>
        private RepAddSubPurPlanDal _repAddSubPurPlanDal;

        /// <summary>
		/// 查询可执行的重新报批的追加或调剂计划
		/// </summary>
		/// <param name="planCode"></param>
		/// <param name="unitName"></param>
		/// <param name="itemName"></param>
		/// <param name="purMonth"></param>
		/// <param name="purMet"></param>
		/// <param name="orgForm"></param>
		/// <param name="entryDateBegin"></param>
		/// <param name="entryDateEnd"></param>
		/// <returns></returns>
        public DataTable SelectExecutableTable(string planCode, string unitName, string itemName, DateTime? purMonth, string purMet, string orgForm, DateTime? entryDateBegin, DateTime? entryDateEnd, string currentUnitID)
        {
            // All filtering is done by the DAL; this layer adds no checks, defaults or conversions
            // to the arguments.
            return _repAddSubPurPlanDal.SelectExecutableTable(planCode, unitName, itemName, purMonth, purMet, orgForm, entryDateBegin, entryDateEnd, currentUnitID);
        }

        /// <summary>
        /// 根据追加计划编码查询重报计划
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public RepAddSubPurPlanModel SelectByAddSubPurPlanCode(string code)
        {
            // Looks the record up by the add/adjust plan's code, unlike SelectByAddSubPurPlanID
            // below, which takes its ID.
            return _repAddSubPurPlanDal.SelectByAddSubPurPlanCode(code);
        }

        /// <summary>
        /// 根据追加计划ID查询重报计划
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public RepAddSubPurPlanModel SelectByAddSubPurPlanID(string id)
        {
            // Import uses this lookup to decide whether a plan already has a re-reported record.
            return _repAddSubPurPlanDal.SelectByAddSubPurPlanID(id);
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="approvedData"></param>
        public void Import(ImpExpContent<ApprovedPurPlanDataBase> approvedData)
        {
            // Kept outside the try so the catch can tell whether BeginTransaction was reached
            // before rolling back.
            IDbTransaction trans = null;
            try
            {
                _repAddSubPurPlanDal.DataAccess.Open();
                trans = _repAddSubPurPlanDal.DataAccess.BeginTransaction();
                // Built on the already opened DataAccess, so these DAL objects share the
                // connection the transaction was begun on; approvalFileDal is created here but not
                // called below.
                PurplanAppFileDal appFileDal = new PurplanAppFileDal(_repAddSubPurPlanDal.DataAccess);
                ApprovalFileDal approvalFileDal = new ApprovalFileDal(_repAddSubPurPlanDal.DataAccess);
                AddSubPurPlanDal addSubPurPlanDal = new AddSubPurPlanDal(_repAddSubPurPlanDal.DataAccess);
                // Each application file must point, through PurchasePlanId, at an existing
                // add/adjust plan; files whose plan is not found locally are skipped and not
                // written at all.
                foreach (PurplanAppFileModel m in approvedData.Body.PurPlanAppFileList)
                {
                    AddSubPurPlanModel addSubPurPlanModel = addSubPurPlanDal.SelectOneByPrimary(m.PurchasePlanId);
                    if (addSubPurPlanModel == null) continue;

                    // Upsert keyed on RelationId: a new file is inserted, a known one overwritten,
                    // so importing the same content twice leaves one row.
                    if (appFileDal.SelectOneByPrimary(m.RelationId)==null)
                    {
                        appFileDal.Insert(m);
                    }
                    else
                    {
                        appFileDal.Update(m);
                    }

                    // Only the first import of a plan changes its state and creates its
                    // re-reported record; a second import of the same plan still upserts the file
                    // but skips this block, so no duplicate record is inserted.
                    if (_repAddSubPurPlanDal.SelectByAddSubPurPlanID(addSubPurPlanModel.AsPurchasePlanId) == null)
                    {
                        // The state is written as the enum's integer value in string form, not as
                        // the enum name.
                        addSubPurPlanModel.PurPlanState = ((int)PurPlanStateEnum.ReResolution).ToString();//已重新审核
                        addSubPurPlanDal.Update(addSubPurPlanModel);

                        RepAddSubPurPlanModel model = _repAddSubPurPlanDal.CreateModel(addSubPurPlanModel);

                        _repAddSubPurPlanDal.Insert(model);
                    }
                }
                // Reached only when every file in the list succeeded; a failure on any one undoes
                // all earlier writes in the loop.
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    trans.Rollback();
                }
                throw ex;
            }
            finally
            {
                // Runs on success and failure alike, and closes only a connection that is still
                // open.
                if (_repAddSubPurPlanDal.DataAccess.IsClosed == false)
                {
                    _repAddSubPurPlanDal.DataAccess.Close();
                }
            }
        }

        /// <summary>
        /// 导入追加计划中重报的数据
        /// </summary>
        /// <param name="data"></param>
        public void ImportData(ApprovedAddSubPurPlanData data)
        {
            // A null RepAddSubPurPlanList is rejected before any connection is opened, even though
            // the private Import below could replace it with an empty list.
            if (data.RepAddSubPurPlanList == null)
            {
                throw new ArgumentNullException("data");
            }
            IDbTransaction trans = null;
            try
            {
                _repAddSubPurPlanDal.DataAccess.Open();
                trans = _repAddSubPurPlanDal.DataAccess.BeginTransaction();

                // Resolves to the private overload, whose parameter type matches exactly; it opens
                // nothing itself and relies on the connection and transaction started here.
                Import(data);

                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    trans.Rollback();
                }
                throw ex;
            }
            finally
            {
                // 关闭连接
                if (_repAddSubPurPlanDal.DataAccess.IsClosed == false)
                {
                    _repAddSubPurPlanDal.DataAccess.Close();
                }
            }
        }

        /// <summary>
        /// Callers must open the connection and begin the transaction first. The method fills the
        /// two plan lists from each other, upserts the add/adjust plans and then the re-reported
        /// plans, clearing old child rows, and finally writes the attached signature, file and
        /// budget lists.
        /// </summary>
        private void Import(ApprovedAddSubPurPlanData data)
        {
            PurplanAppFileDal appDal = new PurplanAppFileDal(_repAddSubPurPlanDal.DataAccess);
            ApprovalFileDal approvalDal = new ApprovalFileDal(_repAddSubPurPlanDal.DataAccess);
            SignatureDal signDal = new SignatureDal(_repAddSubPurPlanDal.DataAccess);
            BudgetInfoDal budgetInfoDal = new BudgetInfoDal(_repAddSubPurPlanDal.DataAccess);
            BudgetPurplanDal budgetPurplanDal = new BudgetPurplanDal(_repAddSubPurPlanDal.DataAccess);
            AddSubPurPlanDal addSubPurPlanDal = new AddSubPurPlanDal(_repAddSubPurPlanDal.DataAccess);

            // Null lists become empty ones so the Exists and Add calls below work without further
            // null checks.
            if (data.RepAddSubPurPlanList == null)
            {
                data.RepAddSubPurPlanList = new List<RepAddSubPurPlanModel>();
            }
            // 构造追加调剂计划数据
            if (data.AddSubPurPlanList == null)
            {
                data.AddSubPurPlanList = new List<AddSubPurPlanModel>();
            }
            if (data.RepAddSubPurPlanList.Count > 0)
            {
                foreach (RepAddSubPurPlanModel repPlan in data.RepAddSubPurPlanList)
                {
                    // Matching is on PurchasePlanId, so a re-reported plan that already has an
                    // add/adjust plan in the package does not get a second one built from it.
                    if (data.AddSubPurPlanList.Exists(m => m.PurchasePlanId == repPlan.PurchasePlanId) == false)
                    {
                        AddSubPurPlanModel addSubModel = addSubPurPlanDal.CreateModel(repPlan);
                        data.AddSubPurPlanList.Add(addSubModel);
                    }
                }
            }
            if (data.AddSubPurPlanList != null && data.AddSubPurPlanList.Count > 0)
            {
                foreach (AddSubPurPlanModel plan in data.AddSubPurPlanList)
                {
                    // Every imported plan gets the current time as its ImportDate, replacing any
                    // value carried in the package.
                    plan.ImportDate = DateTime.Now;
                    
                    // 本地无数据 插入，有数据 更新
                    if (addSubPurPlanDal.SelectOneByPrimary(plan.AsPurchasePlanId) == null)
                    {
                        addSubPurPlanDal.Insert(plan);
                    }
                    else
                    {
                        addSubPurPlanDal.Update(plan);
                    }
                    // Works in the other direction from the loop above: for example, with one
                    // add/adjust plan A and an empty re-reported list, a record is built from A
                    // here, and the loop below then stores it.
                    if (data.RepAddSubPurPlanList.Exists(m => m.AsPurchasePlanId == plan.AsPurchasePlanId) == false)
                    {
                        RepAddSubPurPlanModel rep = _repAddSubPurPlanDal.CreateModel(plan);
                        data.RepAddSubPurPlanList.Add(rep);
                    }
                }
            }
            // With no re-reported plans at all, the method ends here, so signatures, files and
            // budget rows in the package are not written.
            if (data.RepAddSubPurPlanList == null || data.RepAddSubPurPlanList.Count == 0) return;
            foreach (RepAddSubPurPlanModel m in data.RepAddSubPurPlanList)
            {
                // The re-reported record's key is set equal to its AsPurchasePlanId, so each
                // add/adjust plan maps to at most one such record.
                m.RepAsPurchasePlanId = m.AsPurchasePlanId;

                // 导入的数据存在的情况下 先删再该
                List<string> fileIDs = approvalDal.SelectIDsByRepPlanID(m.RepAsPurchasePlanId);

                // Application files, approval files and budget-plan links for this plan are
                // removed here, because the lists below are only inserted; without this,
                // re-importing a plan would add those rows again.
                appDal.DeleteByRepPlanID(m.RepAsPurchasePlanId);
                if (fileIDs != null)
                {
                    foreach (string ID in fileIDs)
                    {
                        approvalDal.DeleteOneByPrimary(ID);
                    }
                }

                budgetPurplanDal.DeleteByPurchasePlanId(m.RepAsPurchasePlanId);

                m.ImportDate = DateTime.Now;
                // Upsert keyed on the re-reported plan ID just set above.
                if (_repAddSubPurPlanDal.SelectOneByPrimary(m.RepAsPurchasePlanId) == null)
                {
                    _repAddSubPurPlanDal.Insert(m);
                }
                else
                {
                    _repAddSubPurPlanDal.Update(m);
                }
            }

            if (data.SignatureList != null)
            {
                foreach (var item in data.SignatureList)
                {
                    // Signatures are upserted by their Signature value, so one signature shared by
                    // several plans is stored only once.
                    if (signDal.SelectOneByPrimary(item.Signature) == null)
                    {
                        signDal.Insert(item);
                    }
                    else
                    {
                        signDal.Update(item);
                    }
                }
            }

            // Plain inserts with no existence check; they depend on the deletes done for each plan
            // above.
            if (data.ApprovalFileList != null)
            {
                foreach (var item in data.ApprovalFileList)
                {
                    approvalDal.Insert(item);
                }
            }
            if (data.PurPlanAppFileList != null)
            {
                foreach (var item in data.PurPlanAppFileList)
                {
                    appDal.Insert(item);
                }
            }

            // Budget info rows are inserted as they come; the per-plan deletes above do not touch
            // this table.
            if (data.BudgetInfoList != null)
            {
                foreach (var item in data.BudgetInfoList)
                {
                    budgetInfoDal.Insert(item);
                }
            }
            if (data.BudgetPurplanList != null)
            {
                foreach (var item in data.BudgetPurplanList)
                {
                    budgetPurplanDal.Insert(item);
                }
            }
        }

        /// <summary>
        /// 根据追加调剂计划ID获取导出的对象
        /// </summary>
        /// <param name="planIDs"></param>
        /// <returns></returns>
        public ApprovedAddSubPurPlanData GetExportDataByIDs(List<string> planIDs)
        {
            // Items are added straight to the new object's lists, so those lists must already
            // exist once it is constructed.
            ApprovedAddSubPurPlanData data = new ApprovedAddSubPurPlanData();

            ApprovalFileDal approvalDal = new ApprovalFileDal(_repAddSubPurPlanDal.DataAccess);
            PurplanAppFileDal appDal = new PurplanAppFileDal(_repAddSubPurPlanDal.DataAccess);
            SignatureDal signDal = new SignatureDal(_repAddSubPurPlanDal.DataAccess);
            BudgetInfoDal budgetInfoDal = new BudgetInfoDal(_repAddSubPurPlanDal.DataAccess);
            BudgetPurplanDal budgetPurplanDal = new BudgetPurplanDal(_repAddSubPurPlanDal.DataAccess);

            // Connection and transaction are left to the DAL and the caller; unknown IDs are
            // skipped, and a repeated ID adds its rows a second time.
            foreach (string planID in planIDs)
            {
                RepAddSubPurPlanModel rep = _repAddSubPurPlanDal.SelectOneByPrimary(planID);
                if (rep == null) continue;

                data.RepAddSubPurPlanList.Add(rep);

                // Each plan brings at most one application file, and through its AppFileCode at
                // most one approval file; a signature is looked up only when the approval names
                // one.
                PurplanAppFileModel app = appDal.SelectByPlanID(planID);
                if (app != null)
                {
                    data.PurPlanAppFileList.Add(app);
                    ApprovalFileModel approval = approvalDal.SelectOneByPrimary(app.AppFileCode);
                    if (approval != null)
                    {
                        data.ApprovalFileList.Add(approval);
                        if (!string.IsNullOrEmpty(approval.Signature))
                        {
                            SignatureModel sign = signDal.SelectOneByPrimary(approval.Signature);
                            if (sign != null)
                            {
                                // Nothing removes duplicates, so a signature shared by two
                                // exported plans appears twice in the list.
                                data.SignatureList.Add(sign);
                            }
                        }
                    }
                }

                List<BudgetPurplanModel> budgetPurplans = budgetPurplanDal.SelectByPurchasePlanId(planID);
                if (budgetPurplans != null && budgetPurplans.Count > 0)
                {
                    data.BudgetPurplanList.AddRange(budgetPurplans);
                    // The budget codes of all budget-plan links for this plan are looked up
                    // together in one query.
                    var budgetCodes = budgetPurplans.ConvertAll(m => m.BudgetCode);
                    var budgetInfoList = budgetInfoDal.SelectByBudgetCodes(budgetCodes);

                    // Only budget info flagged with IsImport equal to "1" is exported; rows with
                    // other values are left out.
                    var items = budgetInfoList.FindAll(m => m.IsImport == "1");
                    if (items != null && items.Count > 0)
                    {
                        data.BudgetInfoList.AddRange(items);
                    }
                }      
            }

            return data;
        }

        /// <summary>
        /// 根据追加调剂计划ID获取导出的对象
        /// </summary>
        /// <param name="planIDs"></param>
        /// <returns></returns>
        public ApprovedPurPlanDataBase GetExportData(List<string> planIDs)
        {
            ApprovedPurPlanDataBase data = new ApprovedPurPlanDataBase();
            data.ApprovalFileList = new List<ApprovalFileModel>();
            data.PurPlanAppFileList = new List<PurplanAppFileModel>();
            // These DAL objects use their own default constructors instead of the shared
            // DataAccess used elsewhere in this class.
            ApprovalFileDal approvalDal = new ApprovalFileDal();
            PurplanAppFileDal appDal = new PurplanAppFileDal();

            foreach (var planID in planIDs)
            {

                PurplanAppFileModel app = appDal.SelectByPlanID(planID);
                // A plan without an application file adds nothing to either list.
                if (app == null) continue;
                ApprovalFileModel approval = approvalDal.SelectOneByPrimary(app.AppFileCode);

                data.PurPlanAppFileList.Add(app);
                // The approval is added even when the lookup returns null, so both lists keep the
                // same length and matching positions.
                data.ApprovalFileList.Add(approval);
            }
            return data;
        }

        /// <summary>
        /// 根据单位树编码生成导出对象
        /// </summary>
        /// <param name="unitTreeCode"></param>
        /// <returns></returns>
        public ApprovedPurPlanDataBase GetExportData(string unitTreeCode)
        {
            ApprovalFileDal approvalFileDal = new ApprovalFileDal();
            PurplanAppFileDal appFileDal = new PurplanAppFileDal();

            ApprovedPurPlanDataBase model = new ApprovedPurPlanDataBase();
            // Both lists are selected by the same unit tree code, flag and RepAddSub plan type, so
            // they cover the same set of plans.
            model.ApprovalFileList = approvalFileDal.SelectModelsByUnitTreeCode(unitTreeCode, true, PurPlanTypeEnum.RepAddSub);
            model.PurPlanAppFileList = appFileDal.SelectModelsByUnitTreeCode(unitTreeCode, true, PurPlanTypeEnum.RepAddSub);

            return model;


        }

		public RepAddSubPurPlanBll()
		{
            // Every instance gets its own DAL, and through it its own DataAccess, which the import
            // and export methods share.
            this._repAddSubPurPlanDal = new RepAddSubPurPlanDal();
		}

        #region  增删改查

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Insert(RepAddSubPurPlanModel _pRepAddSubPurPlanModel)
		{
            // Inserts the model as given, with no existence check or key generation;
            // GeneratePrimarykey below can supply an ID first.
            return _repAddSubPurPlanDal.Insert(_pRepAddSubPurPlanModel);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteByPrimary(string pRepAsPurchasePlanId)
        {
            // Deletes only the re-reported record; unlike the private Import, it does not clear
            // the plan's files or budget links.
            return _repAddSubPurPlanDal.DeleteOneByPrimary(pRepAsPurchasePlanId);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(RepAddSubPurPlanModel _pRepAddSubPurPlanModel)
		{
            // Returns the DAL's result unchanged; nothing here checks that a matching row exists
            // first.
            return _repAddSubPurPlanDal.Update(_pRepAddSubPurPlanModel);
		}

        /// <summary>
        /// 获得数据表的主键
        /// </summary>
        /// <returns>主键</returns>
        public string GeneratePrimarykey()
        {
            return _repAddSubPurPlanDal.GeneratePrimarykey();
        }

        /// <summary>
        /// 获得一个对象实体
        /// </summary>
        public RepAddSubPurPlanModel SelectOneByPrimary(string pRepAsPurchasePlanId)
        {
            // The key is the re-reported plan ID, which the private Import sets equal to the
            // plan's AsPurchasePlanId.
            return _repAddSubPurPlanDal.SelectOneByPrimary(pRepAsPurchasePlanId);
        }

        #endregion  增删改查

        /// <summary>
        /// 获取所有数据
        /// </summary>
        /// <returns></returns>
        public List<RepAddSubPurPlanModel> SelectAll()
        {
            // No filter or paging is applied; every row the DAL returns is passed back.
            return _repAddSubPurPlanDal.SelectAll();
        }
    }
}
