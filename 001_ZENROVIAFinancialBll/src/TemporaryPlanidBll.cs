/*
 * Packs purchase plans and their budget data into a TempBudgetPurPlanData on export and applies
 * such a package on import. SelectExportData gathers, per plan id, the plan row, its budget-plan
 * links, budget items flagged IsImport "1", their attachments and the temporary rows. ImportData
 * opens the field DAL's connection and runs the private Import in one transaction, and Import
 * builds every DAL it needs on that same DataAccess. Import first reverses the budget reservations
 * of plans already stored, then applies links, temporary rows, budget items and attachments in a
 * fixed order.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using System.Data;
using ZENROVIA.Financial.ImpExp.Model;

namespace ZENROVIA.Financial.Bll
{
    public class TemporaryPlanidBll
    {
        /// <summary>
        /// Created in the constructor; ImportData uses its DataAccess to own the connection and
        /// transaction, and Import shares that DataAccess with every DAL it creates.
        /// </summary>
        TemporaryPlanidDal _temporaryPlanidDal = null;

        public TemporaryPlanidBll()
        {
            _temporaryPlanidDal = new TemporaryPlanidDal();
        }

        public bool Insert(TemporaryPlanidModel _pTemporaryPlanidModel)
        {
            return _temporaryPlanidDal.Insert(_pTemporaryPlanidModel);
        }

        public bool Update(TemporaryPlanidModel _pTemporaryPlanidModel)
        {
            return _temporaryPlanidDal.Update(_pTemporaryPlanidModel);
        }

        public String GeneratePrimarykey()
        {
            return _temporaryPlanidDal.GeneratePrimarykey();
        }

        public List<TemporaryPlanidModel> SelectAll()
        {
            return _temporaryPlanidDal.SelectAll();
        }

        public Int32 SelectCountByPurchasePlanId(string purPlanId)
        {
            return _temporaryPlanidDal.SelectCountByPurchasePlanId(purPlanId);
        }
        
        /// <summary>
        /// Appends straight into the lists of a new TempBudgetPurPlanData, so it depends on those
        /// lists being created with the object. No transaction is opened, each DAL is a fresh
        /// instance, and a local TemporaryPlanidDal hides the field. An empty id list returns the
        /// new object untouched.
        /// </summary>
        public TempBudgetPurPlanData SelectExportData(List<String> planIDs)
        {
            TemporaryPlanidDal _temporaryPlanidDal = new TemporaryPlanidDal();
            TempBudgetPurPlanData exportData = new TempBudgetPurPlanData();
            BudgetInfoDal _budgetInfoDal = new BudgetInfoDal();
            PurchasePlanDal _purchasePlanDal = new PurchasePlanDal();
            BudgetPurplanDal _budgetPurplanDal = new BudgetPurplanDal();
            BudgetPurplanTemporaryDal _budgetPurplanTemporaryDal = new BudgetPurplanTemporaryDal();
            foreach (string planID in planIDs)
            {
                exportData.PurchasePlanList.Add(_purchasePlanDal.SelectOneByPrimary(planID));
                exportData.BudgetPurplanList.AddRange(_budgetPurplanDal.SelectByPurchasePlanId(planID));
                // The links are read a second time to collect their budget codes; the list added
                // above and this one come from separate calls.
                List<BudgetPurplanModel> budgetPurplanModels = _budgetPurplanDal.SelectByPurchasePlanId(planID);
                List<String> _codeList = budgetPurplanModels.ConvertAll<String>(m => m.BudgetCode);
                // Only budget items whose IsImport equals the string "1" are exported, though
                // attachments for all of the plan's codes are still collected below.
                var project=_budgetInfoDal.SelectByBudgetCodes(_codeList).FindAll(m => m.IsImport == "1");//主项目
                if (project != null && project.Count > 0)
                {
                    exportData.BudgetInfoList.AddRange(project);
                }
                foreach (var _code in _codeList)
                {
                   
                    // A link without a budget code is skipped, since the code is the key for the
                    // attachment lookup.
                    if (_code != null)
                    {
                        T2AttachFilesBll _t2AttachFilesBll = new T2AttachFilesBll();
                        List<T2AttachFilesModel> _t2AttachFilesModels = _t2AttachFilesBll.SelectAllByApplyInfoId(_code);
                        if (_t2AttachFilesModels != null)
                        {
                            foreach (T2AttachFilesModel item in _t2AttachFilesModels)
                            {
                                // Counts attachments already in the package with the same Id and
                                // adds this one only at a count of zero, so duplicates across
                                // codes and plans are dropped: if plans A and B both use a code
                                // with attachment Id 7, Id 7 is added once.
                                var ii = 0;
                                foreach (var i in exportData.T2AttachFilesList)
                                {
                                    if (item.Id.Equals(i.Id))
                                        ii++;
                                }
                                if (ii == 0)
                                    exportData.T2AttachFilesList.Add(item);
                            }
                        }
                    }
                }
                // Temporary rows are appended per plan without removing duplicates.
                exportData.BudgetPurplanTemporaryList.AddRange(_budgetPurplanTemporaryDal.SelectByPurchasePlanId(planID));
                exportData.TemporaryPlanidList.AddRange(_temporaryPlanidDal.SelectListByPurchasePlanId(planID));
            }
            return exportData;


        }

        public List<TemporaryPlanidModel> SelectListByPurchasePlanId(string purPlanId)
        {
            return _temporaryPlanidDal.SelectListByPurchasePlanId(purPlanId);

        }

        public void UpdateStateByPurchasePlanId(string purPlanId)
        {
            _temporaryPlanidDal.UpdateStateByPurchasePlanId(purPlanId);
        }

        /// <summary>
        /// Runs Import inside one transaction on the field DAL's DataAccess: open, begin, import,
        /// commit. A package with a null PurchasePlanList is rejected before the connection opens,
        /// and a null package itself fails with a NullReferenceException on that same check.
        /// </summary>
        public void ImportData(TempBudgetPurPlanData data)
        {
            if (data.PurchasePlanList == null)
            {
                throw new ArgumentNullException("data");
            }
            System.Data.IDbTransaction _tran = null;
            try
            {
                _temporaryPlanidDal.DataAccess.Open();
                _tran = _temporaryPlanidDal.DataAccess.BeginTransaction();
                Import(data);
                _tran.Commit();

            }
            catch (Exception e)
            {

                // The null check covers a failure in Open or BeginTransaction, where there is no
                // transaction yet to roll back; after rollback the same exception object is thrown
                // on to the caller.
                if (_tran != null)
                {
                    _tran.Rollback();
                }
                throw e;
            }
            finally
            {
                // Runs after both commit and failure, so the connection is released either way; it
                // is closed only if still open.
                if (!_temporaryPlanidDal.DataAccess.IsClosed)
                {
                    _temporaryPlanidDal.DataAccess.Close();
                }

            }


        }

        /// <summary>
        /// Expects ImportData's open connection and transaction and neither opens nor commits
        /// anything itself. Steps run in a set order: restore and clear stored plans, apply
        /// incoming links to budget balances, insert temporary rows, replace budget items and their
        /// attachments, then upsert incoming attachments.
        /// </summary>
        private void Import(TempBudgetPurPlanData data)
        {
            // Every DAL is built on the field DAL's DataAccess, so all reads and writes here share
            // the connection and transaction opened in ImportData.
            TemporaryPlanidDal _temporaryPlanidDal = new TemporaryPlanidDal(this._temporaryPlanidDal.DataAccess);
            PurchasePlanDal _purchasePlanDal = new PurchasePlanDal(this._temporaryPlanidDal.DataAccess);
            BudgetPurplanDal _budgetPurplanDal = new BudgetPurplanDal(this._temporaryPlanidDal.DataAccess);
            BudgetPurplanTemporaryDal _budgetPurplanTemporaryDal = new BudgetPurplanTemporaryDal(this._temporaryPlanidDal.DataAccess);
            BudgetInfoDal _budgetInfoDal = new BudgetInfoDal(this._temporaryPlanidDal.DataAccess);
            T2AttachFilesDal _t2AttachFilesDal = new T2AttachFilesDal(this._temporaryPlanidDal.DataAccess);

            // Null lists become empty ones, so a package that carries only some parts imports
            // those parts and skips the rest.
            if (data.PurchasePlanList == null) { data.PurchasePlanList = new List<PurchasePlanModel>(); }
            if (data.BudgetPurplanList == null) { data.BudgetPurplanList = new List<BudgetPurplanModel>(); }
            if (data.BudgetPurplanTemporaryList == null) { data.BudgetPurplanTemporaryList = new List<BudgetPurplanTemporaryModel>(); }
            if (data.TemporaryPlanidList == null) { data.TemporaryPlanidList = new List<TemporaryPlanidModel>(); }
            if (data.BudgetInfoList == null) { data.BudgetInfoList = new List<BudgetInfoModel>(); }
            if (data.T2AttachFilesList == null) { data.T2AttachFilesList = new List<T2AttachFilesModel>(); }

            // Only plans already stored are handled here. Their row is overwritten, the amounts
            // reserved by their current links go back to the budget items, and the old links and
            // temporary rows are deleted. Plans not yet stored are passed over. Reversing first
            // lets the later pass subtract new amounts from a restored balance, so re-importing a
            // plan does not count it twice.
            foreach (PurchasePlanModel purchasePlanModel in data.PurchasePlanList)
            {
                if (_purchasePlanDal.SelectOneByPrimary(purchasePlanModel.PurchasePlanId) != null)
                {
                    _purchasePlanDal.Update(purchasePlanModel);
                    PurchasePlanModel oldPurModel = _purchasePlanDal.SelectOneByPrimary(purchasePlanModel.PurchasePlanId);
                    List<BudgetPurplanModel> budgetPurplanModels = _budgetPurplanDal.SelectByPurchasePlanId(purchasePlanModel.PurchasePlanId);
                    if (budgetPurplanModels != null)
                    {
                        foreach (BudgetPurplanModel budgetPurplanModel in budgetPurplanModels)
                        {
                            // Negative reserved parts are clamped to 0 before being returned, so
                            // they cannot lower the balance during the restore.
                            if (budgetPurplanModel.MakeGoodsType < 0 && budgetPurplanModel.MakeGoodsType != null)
                            {
                                budgetPurplanModel.MakeGoodsType = 0;
                            }
                            if (budgetPurplanModel.MakeProjectType < 0 && budgetPurplanModel.MakeProjectType != null)
                            {
                                budgetPurplanModel.MakeProjectType = 0;
                            }
                            if (budgetPurplanModel.MakeServiceType < 0 && budgetPurplanModel.MakeServiceType != null)
                            {
                                budgetPurplanModel.MakeServiceType = 0;
                            }
                            // Nullable arithmetic makes MakeAmount null when any part is null, and
                            // then the UsableAmount step below leaves the overall balance
                            // unchanged. Example: goods 100, project -5 clamped to 0, service 20
                            // give 120.
                            budgetPurplanModel.MakeAmount = budgetPurplanModel.MakeGoodsType
                                + budgetPurplanModel.MakeProjectType + budgetPurplanModel.MakeServiceType;
                            if (budgetPurplanModel != null)
                            {
                                BudgetInfoModel oldBudgetItem = _budgetInfoDal.SelectOneByPrimary(budgetPurplanModel.BudgetCode);
                                if (oldBudgetItem != null)
                                {
                                    // Each non-null reserved part is added back to the matching
                                    // usable amount: UsableGoodsType 300 with MakeGoodsType 100 is
                                    // saved as 400.
                                    if (budgetPurplanModel.MakeGoodsType != null)
                                    {
                                        oldBudgetItem.UsableGoodsType = oldBudgetItem.UsableGoodsType + budgetPurplanModel.MakeGoodsType;
                                    }
                                    if (budgetPurplanModel.MakeProjectType != null)
                                    {
                                        oldBudgetItem.UsableProjectType = oldBudgetItem.UsableProjectType + budgetPurplanModel.MakeProjectType;
                                    }
                                    if (budgetPurplanModel.MakeServiceType != null)
                                    {
                                        oldBudgetItem.UsableServiceType = oldBudgetItem.UsableServiceType + budgetPurplanModel.MakeServiceType;
                                    }
                                    if (budgetPurplanModel.MakeAmount != null)
                                    {
                                        oldBudgetItem.UsableAmount = oldBudgetItem.UsableAmount + budgetPurplanModel.MakeAmount;
                                    }
                                    _budgetInfoDal.Update(oldBudgetItem);
                                }
                                // The old link is deleted by RelationCode whether or not its
                                // budget item was found.
                                _budgetPurplanDal.DeleteOneByPrimary(budgetPurplanModel.RelationCode);
                            }
                        }
                    }
                    // Old temporary rows of the plan are cleared so the inserts from the package
                    // further down replace them rather than add to them.
                    _temporaryPlanidDal.DeleteByPurchasePlanId(purchasePlanModel.PurchasePlanId);
                    _budgetPurplanTemporaryDal.DeleteByPurchasePlanId(purchasePlanModel.PurchasePlanId);
                }
            }
            if (data.BudgetPurplanList != null && data.BudgetPurplanList.Count > 0)
            {
                // Each incoming link is written first, updated when its RelationCode already
                // exists and inserted otherwise, and only then used to reduce the budget balance.
                foreach (BudgetPurplanModel budgetPurplanModel in data.BudgetPurplanList)
                {
                    BudgetInfoModel budgetInfoModel = null;
                    BudgetPurplanModel newBudgetInfoModel = null;
                    if (_budgetPurplanDal.SelectOneByPrimary(budgetPurplanModel.RelationCode) != null)
                        _budgetPurplanDal.Update(budgetPurplanModel);
                    else
                        _budgetPurplanDal.Insert(budgetPurplanModel);

                    // Balances change only for links whose fund type is non-null and none of the
                    // three codes checked through BaseDataBll. Other links, and links whose budget
                    // item is missing, are stored without touching any budget item.
                    if (budgetPurplanModel.FundType != null && (!BaseDataBll.IsZJXZ004(budgetPurplanModel.FundType) && !BaseDataBll.IsZJXZ005(budgetPurplanModel.FundType) && !BaseDataBll.IsZJXZ006(budgetPurplanModel.FundType)))
                    {
                        budgetInfoModel = _budgetInfoDal.SelectOneByPrimary(budgetPurplanModel.BudgetCode);
                        if (budgetInfoModel != null)
                        {
                            if (budgetPurplanModel.MakeGoodsType < 0 && budgetPurplanModel.MakeGoodsType != null)
                            {
                                budgetPurplanModel.MakeGoodsType = 0;
                            }
                            if (budgetPurplanModel.MakeProjectType < 0 && budgetPurplanModel.MakeProjectType != null)
                            {
                                budgetPurplanModel.MakeProjectType = 0;
                            }
                            if (budgetPurplanModel.MakeServiceType < 0 && budgetPurplanModel.MakeServiceType != null)
                            {
                                budgetPurplanModel.MakeServiceType = 0;
                            }
                            // Here each null part counts as 0, so MakeAmount always has a value
                            // and the UsableAmount step below always runs: goods 120, project
                            // null, service 30 give 150.
                            budgetPurplanModel.MakeAmount = (budgetPurplanModel.MakeGoodsType==null?0:budgetPurplanModel.MakeGoodsType)
                                + (budgetPurplanModel.MakeProjectType == null ? 0 : budgetPurplanModel.MakeProjectType) + (budgetPurplanModel.MakeServiceType == null ? 0 : budgetPurplanModel.MakeServiceType);
                            // Links whose RelationCode ends with "DELETE" are stored above but
                            // leave the budget balance as it is.
                            if (!budgetPurplanModel.RelationCode.EndsWith("DELETE"))
                            {
                                double GoodsType = 0;//货物
                                double ServiceType = 0;//服务
                                double ProjectType = 0;//工程
                                double MakeAmount = 0;//总额
                                if (newBudgetInfoModel != null)
                                {
                                    GoodsType = newBudgetInfoModel.MakeGoodsType != null ? newBudgetInfoModel.MakeGoodsType.Value : 0;
                                    ServiceType = newBudgetInfoModel.MakeServiceType != null ? newBudgetInfoModel.MakeServiceType.Value : 0;
                                    ProjectType = newBudgetInfoModel.MakeProjectType != null ? newBudgetInfoModel.MakeProjectType.Value : 0;
                                    MakeAmount = newBudgetInfoModel.MakeAmount != null ? newBudgetInfoModel.MakeAmount.Value : 0;
                                }
                                // Each non-null part is subtracted from the matching usable
                                // amount. A usable amount that is null or DBNull is first seeded
                                // from the item's total, so GoodsType 500, no usable value and
                                // MakeGoodsType 120 give a usable goods amount of 380.
                                if (budgetPurplanModel.MakeGoodsType != null)
                                {
                                    if (ObjectExtra.IsNullOrDBNull(budgetInfoModel.UsableGoodsType)) budgetInfoModel.UsableGoodsType = budgetInfoModel.GoodsType;
                                    //存在修改
                                    if (GoodsType != 0)
                                    {
                                        budgetInfoModel.UsableGoodsType = budgetInfoModel.UsableGoodsType + GoodsType - budgetPurplanModel.MakeGoodsType;
                                    }
                                    else//新增
                                    {
                                        budgetInfoModel.UsableGoodsType = budgetInfoModel.UsableGoodsType - budgetPurplanModel.MakeGoodsType;
                                    }
                                }

                                if (budgetPurplanModel.MakeProjectType != null)
                                {
                                    if (ObjectExtra.IsNullOrDBNull(budgetInfoModel.UsableProjectType)) budgetInfoModel.UsableProjectType = budgetInfoModel.ProjectType;
                                    //存在修改
                                    if (ProjectType != 0)
                                    {
                                        budgetInfoModel.UsableProjectType = budgetInfoModel.UsableProjectType + ProjectType - budgetPurplanModel.MakeProjectType;
                                    }
                                    else//新增
                                    {
                                        budgetInfoModel.UsableProjectType = budgetInfoModel.UsableProjectType - budgetPurplanModel.MakeProjectType;
                                    }
                                }
                                if (budgetPurplanModel.MakeServiceType != null)
                                {
                                    if (ObjectExtra.IsNullOrDBNull(budgetInfoModel.UsableServiceType)) budgetInfoModel.UsableServiceType = budgetInfoModel.ServiceType;
                                    //存在修改
                                    if (ServiceType != 0)
                                    {
                                        budgetInfoModel.UsableServiceType = budgetInfoModel.UsableServiceType + ServiceType - budgetPurplanModel.MakeServiceType;
                                    }
                                    else//新增
                                    {
                                        budgetInfoModel.UsableServiceType = budgetInfoModel.UsableServiceType - budgetPurplanModel.MakeServiceType;
                                    }
                                }

                                if (budgetPurplanModel.MakeAmount != null)
                                {
                                    // The overall usable amount is seeded from GovPurTotalAmount,
                                    // not from a sum of the three parts.
                                    if (ObjectExtra.IsNullOrDBNull(budgetInfoModel.UsableAmount)) budgetInfoModel.UsableAmount = budgetInfoModel.GovPurTotalAmount;
                                    //存在修改
                                    if (MakeAmount != 0)
                                    {
                                        budgetInfoModel.UsableAmount = budgetInfoModel.UsableAmount + MakeAmount - budgetPurplanModel.MakeAmount;
                                    }
                                    else//新增
                                    {
                                        budgetInfoModel.UsableAmount = budgetInfoModel.UsableAmount - budgetPurplanModel.MakeAmount;
                                    }
                                }

                                // The item is saved once, after all four amounts are adjusted.
                                _budgetInfoDal.Update(budgetInfoModel);
                            }
                        }
                    }


                }
            }
            // Temporary rows are inserted with no existence check; for plans handled in the first
            // loop, their old rows were deleted beforehand.
            if (data.TemporaryPlanidList != null)
            {
                foreach (TemporaryPlanidModel temporaryPlanidModel in data.TemporaryPlanidList)
                {
                    _temporaryPlanidDal.Insert(temporaryPlanidModel);
                }
            }
            if (data.BudgetPurplanTemporaryList != null)
            {
                foreach (BudgetPurplanTemporaryModel budgetPurplanTemporaryModel in data.BudgetPurplanTemporaryList)
                {
                    _budgetPurplanTemporaryDal.Insert(budgetPurplanTemporaryModel);
                }
            }
            if (data.BudgetInfoList != null)
            {
                // Budget items are upserted by BudgetCode, then every attachment stored under that
                // code is deleted, so the loop below leaves only the package's attachments for
                // these codes.
                foreach (BudgetInfoModel budgetInfoModel in data.BudgetInfoList)
                {
                    if (_budgetInfoDal.SelectOneByPrimary(budgetInfoModel.BudgetCode) != null)
                    {
                        _budgetInfoDal.Update(budgetInfoModel);
                    }
                    else
                    {
                        _budgetInfoDal.Insert(budgetInfoModel);
                    }
                    DataTable _dt = _t2AttachFilesDal.SelectAllByApplyInfoId(budgetInfoModel.BudgetCode);
                    if (_dt != null)
                    {
                        foreach (DataRow _dr in _dt.Rows)
                        {
                            // Each row becomes a model only so its Id can be read for the delete.
                            T2AttachFilesModel _T2AttachFilesModel = _t2AttachFilesDal.DataRowToModel(_dr);
                            _t2AttachFilesDal.DeleteOneByPrimary(_T2AttachFilesModel.Id);
                        }
                    }
                }
            }
            // Runs after the deletions above, so removed attachments are inserted again from the
            // package; an Id still stored, such as one under a code absent from BudgetInfoList, is
            // updated instead.
            if (data.T2AttachFilesList != null && data.T2AttachFilesList.Count > 0)
            {
                foreach (T2AttachFilesModel _T2AttachFilesModel in data.T2AttachFilesList)
                {
                    T2AttachFilesModel _T2AFileModel = _t2AttachFilesDal.SelectOneByPrimary(_T2AttachFilesModel.Id);
                    if (_T2AFileModel == null)
                        _t2AttachFilesDal.Insert(_T2AttachFilesModel);
                    else
                        _t2AttachFilesDal.Update(_T2AttachFilesModel);
                }
            }

        }
    }
}
