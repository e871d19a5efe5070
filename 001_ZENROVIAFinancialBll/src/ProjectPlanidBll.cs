/*
 * Moves project-plan, verification, budget and attachment data between databases for purchase
 * plans. SelectExportData collects the verification records for a set of ids, along with their
 * budget relations, budgets, purchase plans and de-duplicated budget attachments, into one
 * ProjectBudgetPurPlanData. ImportData writes such a package back inside one transaction opened on
 * the connection of the _projectPlanidDal field. Import upserts each list and adjusts budget
 * usable balances. UpdateProj then recomputes the amounts of the affected purchase plans. The
 * remaining members pass straight through to ProjectPlanidDal.
 */
using System.Collections.Generic;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Bll;
using System.Data;
using System;
using System.IO;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 类名：ProjectPlanidBll
    /// </summary>
    public class ProjectPlanidBll
    {
        #region Custom
        /// <summary>
        /// Created in the constructor; its DataAccess connection is also handed to every DAL built
        /// in Import, so all import writes share the transaction begun in ImportData.
        /// </summary>
        private ProjectPlanidDal _projectPlanidDal;

        /// <summary>
        /// 根据采购计划Id查询项目计划有效条目数
        /// </summary>
        /// <param name="purPlanId"></param>
        /// <returns></returns>
        public int SelectCountByPurchasePlanId(string purPlanId)
        {
            return _projectPlanidDal.SelectCountByPurchasePlanId(purPlanId);
        }

        /// <summary>
        /// 查询导出数据
        /// </summary>
        /// <param name="vIds"></param>
        /// <returns></returns>
        public ProjectBudgetPurPlanData SelectExportData(List<string> vIds)
        {
            // These DALs are built without a shared DataAccess, so each read here goes through its
            // own default connection.
            ProjExtVerifInfoDal peviDal = new ProjExtVerifInfoDal();
            BudgetPurplanProjExtDal bppDal = new BudgetPurplanProjExtDal();
            PurchasePlanDal ppDal = new PurchasePlanDal();
            ProjectBudgetPurPlanData exData = new ProjectBudgetPurPlanData();


            // For every verification id, one verification record is added, plus all of its
            // budget-plan relations and budgets. So BudgetInfoList can hold the same budget more
            // than once if two ids share it.
            foreach (string vid in vIds)
            {

                exData.ProjExtVerifInfoList.Add(peviDal.SelectOneByPrimary(vid));

                exData.BudgetPurplanProjExtList.AddRange(bppDal.SelectByVerifUuid(vid));
                exData.BudgetInfoList.AddRange(bppDal.SelectBudgetByVerifUuid(vid));
            }

            // The purchase plans are added one per verification record, in the same order as
            // ProjExtVerifInfoList.
            foreach (var item in exData.ProjExtVerifInfoList)
            {

                exData.PurchasePlanList.Add(ppDal.SelectOneByPrimary(item.PurchasePlanId));
            }

            foreach (var item in exData.BudgetInfoList)
            {

                string budgetCode = item.BudgetCode;
                // Budgets without a code are skipped, since attachments are looked up by budget
                // code.
                if (budgetCode != null)
                {
                    T2AttachFilesBll baFilesBll = new T2AttachFilesBll();
                    List<T2AttachFilesModel> baFilesList = baFilesBll.SelectAllByApplyInfoId(budgetCode);

                    if (baFilesList != null)
                    {

                        foreach (var baFiles in baFilesList)
                        {
                            // The value of flat counts how many attachments already collected have
                            // this Id; only an attachment with no match is added, so each
                            // attachment appears once even when several budgets return it.
                            int flat = 0;

                            foreach (var va in exData.T2AttachFilesList)
                            {
                                if (baFiles.Id.Equals(va.Id))
                                    flat++;

                            }

                            if (flat == 0)
                                exData.T2AttachFilesList.Add(baFiles);
                        }
                    }
                }
            }
            return exData;
        }

        /// <summary>
        /// 根据采购计划Id查询项目计划
        /// </summary>
        /// <param name="purPlanId"></param>
        /// <returns></returns>
        public List<ProjectPlanidModel> SelectListByPurchasePlanId(string purPlanId)
        {
            return _projectPlanidDal.SelectListByPurchasePlanId(purPlanId);
        }
        #endregion

        #region ImpExport

        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="data"></param>
        /// <exception cref="System.ArgumentNullException"></exception>
        public void ImportData(ProjectBudgetPurPlanData data)
        {
            // Only the verification list is checked here; Import replaces the other null lists
            // with empty ones.
            if (data.ProjExtVerifInfoList == null)
            {
                throw new ArgumentNullException("data");
            }
            IDbTransaction tran = null;
            try
            {
                // The connection is opened and the transaction started before Import, because
                // Import's DALs reuse this same DataAccess.
                this._projectPlanidDal.DataAccess.Open();
                tran = this._projectPlanidDal.DataAccess.BeginTransaction();

                this.Import(data);
                tran.Commit();
            }
            catch (Exception e)
            {
                // The transaction is null if Open or BeginTransaction failed, and then there is
                // nothing to roll back.
                if (tran != null)
                {
                    tran.Rollback();
                }
                throw e;
            }
            finally
            {
                // UpdateProj sits in finally, so it runs after either a commit or a rollback, and
                // before the connection is closed. It uses freshly built Bll objects rather than
                // this DataAccess.
                this.UpdateProj(data);
               
                if (!this._projectPlanidDal.DataAccess.IsClosed)
                {
                    this._projectPlanidDal.DataAccess.Close();
                }
            }
        }
        
        /// <summary>
        /// 更新所涉及的项目计划
        /// </summary>
        /// <param name="data"></param>
        /// <exception cref="System.Exception"></exception>
        private void UpdateProj(ProjectBudgetPurPlanData data)
        {
            try
            {
                // Each purchase plan is looked up by its PrePurchasePlanId, not its own Id, both
                // for the approved budget rows and for the plan record that gets updated.
                foreach (var item in data.PurchasePlanList)
                {
                    PurchasePlanBll pplanBll = new PurchasePlanBll();
                    BudgetPurplanBll bppBll = new BudgetPurplanBll();

                    List<BudgetPurplanModel> bppList = bppBll.SelectByApprovedPrePurchasePlanId(item.PrePurchasePlanId);
                    PurchasePlanModel ppModel = pplanBll.SelectOneByPrimary(item.PrePurchasePlanId);

                    double extAmount = 0;

                    if (bppList != null)
                    {
                        foreach (var bp in bppList)
                        {
                            // Only rows whose FundType is exactly the lowercase "zjxz005" add to
                            // extAmount. For example, two such rows with MakeAmount 300 and 200
                            // give 500.
                            if (bp.FundType.Equals("zjxz005"))
                            {
                                extAmount += (double)bp.MakeAmount;
                            }
                        }
                    }



                    ProjExtVerifInfoBll pevfBll = new ProjExtVerifInfoBll();


                    // With extAmount 500 and usedAmount 120, the plan gets PlanExtAmount 500,
                    // LeftExtAmount 380 and VerifExtAmount 120.
                    double usedAmount = pevfBll.SelectUsedAmountByPurchasePlanId(item.PrePurchasePlanId);

                    ppModel.PlanExtAmount = extAmount;
                    ppModel.LeftExtAmount = extAmount - usedAmount;
                    ppModel.VerifExtAmount = usedAmount;

                    pplanBll.Update(ppModel);
                }
            }
            catch (Exception e)
            {

                throw e;
            }

        }
        
        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="data"></param>
        private void Import(ProjectBudgetPurPlanData data)
        {
            // Every DAL here is built on the shared DataAccess, so its reads and writes join the
            // transaction begun in ImportData.
            ProjExtVerifInfoDal peviDal = new ProjExtVerifInfoDal(this._projectPlanidDal.DataAccess);
            BudgetPurplanProjExtDal bppDal = new BudgetPurplanProjExtDal(this._projectPlanidDal.DataAccess);
            BudgetInfoDal biDal = new BudgetInfoDal(this._projectPlanidDal.DataAccess);
            T2AttachFilesDal afDal=new T2AttachFilesDal(this._projectPlanidDal.DataAccess);

            if (data.BudgetInfoList == null)
            {
                    data.BudgetInfoList = new List<BudgetInfoModel>();
            }
            if (data.ProjExtVerifInfoList == null)
            {
                data.ProjExtVerifInfoList = new List<ProjExtVerifInfoModel>();
            }
            if (data.BudgetPurplanProjExtList == null)
            {
                data.BudgetPurplanProjExtList = new List<BudgetPurplanProjExtModel>();
            }



            if (data.ProjExtVerifInfoList != null)
            {

                // This is an upsert by VerifUuid. An existing record keeps its stored IsExport
                // flag, while a new one is inserted with IsExport "0".
                foreach (var vf in data.ProjExtVerifInfoList)
                {

                    if (peviDal.SelectOneByPrimary(vf.VerifUuid) != null)
                    {
                        vf.IsExport = peviDal.SelectOneByPrimary(vf.VerifUuid).IsExport;
                        peviDal.Update(vf);
                    }
                    else
                    {
                        vf.IsExport = "0";
                        peviDal.Insert(vf);
                    }

                }
            }
            if (data.BudgetPurplanProjExtList != null && data.BudgetPurplanProjExtList.Count > 0)
            {
                foreach (var ba in data.BudgetPurplanProjExtList)
                {
                    BudgetInfoModel biModel = null;
                    BudgetPurplanProjExtModel bpModel = null;
                                                // This read happens before the Update or Insert
                                                // below, so bpModel still holds the previously
                                                // stored amounts, which the balance adjustment later
                                                // adds back.
                                                bpModel =
                    bppDal.SelectOneByPrimary(ba.RelationCode);




                    if (bppDal.SelectOneByPrimary(ba.RelationCode) != null)
                        bppDal.Update(ba);
                    else
                        bppDal.Insert(ba);



                    // Budget balances are adjusted only for fund types that are not ZJXZ004,
                    // ZJXZ005 or ZJXZ006, and only for budgets whose IsImport is "0".
                    if (ba.FundType != null && !BaseDataBll.IsZJXZ004(ba.FundType)
                        && !BaseDataBll.IsZJXZ005(ba.FundType) && !BaseDataBll.IsZJXZ006(ba.FundType))
                    {
                        biModel = biDal.SelectOneByPrimary(ba.BudgetCode);

                        if (biModel != null &&biModel.IsImport.Equals("0"))
                        {
                            // Negative parts are clamped to 0 before summing. Null parts stay
                            // null, so their balances are left untouched below.
                            if (ba.MakeGoodsType < 0)
                            {
                                ba.MakeGoodsType = 0;
                            }
                            if (ba.MakeProjectType < 0)
                            {
                                ba.MakeProjectType = 0;
                            }
                            if (ba.MakeServiceType < 0)
                            {
                                ba.MakeServiceType = 0;
                            }


                            // The total replaces any incoming MakeAmount, with null parts counted
                            // as 0. For example, goods 100, project null and service 50 give 150.
                            // The already-written relation row keeps the values it had before this
                            // recalculation.
                            ba.MakeAmount = (ba.MakeGoodsType ?? 0) + (ba.MakeProjectType ?? 0) + (ba.MakeServiceType ?? 0);


                            // A RelationCode ending in "DELETE" has its relation row written, but
                            // the budget balances are not changed.
                            if (!ba.RelationCode.EndsWith("DELETE"))
                            {
                                double goodsType = 0;
                                double serviceType = 0;
                                double projectType = 0;
                                double amount = 0;
                                if (bpModel != null)
                                {
                                    goodsType = bpModel.MakeGoodsType.HasValue ? bpModel.MakeGoodsType.Value : 0;
                                    serviceType = bpModel.MakeServiceType.HasValue ? bpModel.MakeServiceType.Value : 0;
                                    projectType = bpModel.MakeProjectType.HasValue ? bpModel.MakeProjectType.Value : 0;
                                    amount = bpModel.MakeAmount.HasValue ? bpModel.MakeAmount.Value : 0;
                                }

                                // Each usable balance starts from its full budget figure when
                                // still null. The previous allocation is then returned and the new
                                // one taken. For example, usable 1000, old goods 200 and new 300
                                // give 900; with no previous row, or an old value of 0, it is
                                // simply 1000 − 300 = 700.
                                if (ba.MakeGoodsType != null)
                                {
                                    if (ObjectExtra.IsNullOrDBNull(biModel.UsableGoodsType))
                                        biModel.UsableGoodsType = biModel.GoodsType;

                                    if (goodsType != 0)
                                        biModel.UsableGoodsType = biModel.UsableGoodsType + goodsType
                                                                  - ba.MakeGoodsType;
                                    else
                                        biModel.UsableGoodsType = biModel.UsableGoodsType - ba.MakeGoodsType;
                                }
                                if (ba.MakeProjectType != null)
                                {
                                    if (ObjectExtra.IsNullOrDBNull(biModel.UsableProjectType))
                                        biModel.UsableProjectType = biModel.ProjectType;
                                    if (projectType != 0)
                                        biModel.UsableProjectType = biModel.UsableProjectType + projectType
                                                                    - ba.MakeProjectType;
                                    else
                                        biModel.UsableProjectType = biModel.UsableProjectType - ba.MakeProjectType;
                                }
                                if (ba.MakeServiceType != null)
                                {
                                    if (ObjectExtra.IsNullOrDBNull(biModel.UsableServiceType))
                                        biModel.UsableServiceType = biModel.ServiceType;

                                    if (serviceType != 0)
                                        biModel.UsableServiceType = biModel.UsableServiceType + serviceType
                                                                    - ba.MakeServiceType;
                                    else
                                        biModel.UsableServiceType = biModel.UsableServiceType - ba.MakeServiceType;
                                }
                                // The overall usable amount follows the same rule, starting from
                                // GovPurTotalAmount when null and using the recalculated
                                // MakeAmount.
                                if (ba.MakeAmount != null)
                                {
                                    if (ObjectExtra.IsNullOrDBNull(biModel.UsableAmount))
                                        biModel.UsableAmount = biModel.GovPurTotalAmount;
                                    if (amount != 0)
                                        biModel.UsableAmount = biModel.UsableAmount + amount - ba.MakeAmount;
                                    else
                                        biModel.UsableAmount = biModel.UsableAmount - ba.MakeAmount;
                                }
                                biDal.Update(biModel);
                            }

                        }
                    }
                }
            }

            // This loop runs after the relation loop, so balances adjusted above are not
            // overwritten for budgets whose IsImport is "0". A budget that already exists is
            // replaced only when its IsImport is "1", and a missing one is inserted.
            if (data.BudgetInfoList != null && data.BudgetInfoList.Count > 0)
            {
                foreach (var bi in data.BudgetInfoList)
                {
                    BudgetInfoModel biModel = biDal.SelectOneByPrimary(bi.BudgetCode);
                    if (biModel == null)
                    {
                        biDal.Insert(bi);
                    }
                    else
                    {
                        if (biModel.IsImport.Equals("1"))
                        {
                            biDal.Update(bi);
                        }
                    }

                    // Every attachment of each imported budget is deleted, both the database row
                    // and the file at the configured path/AppInfoCode/FilePath, whatever its
                    // IsImport flag. File deletion is outside the database transaction, so a
                    // rollback restores the rows but not the files.
                    DataTable dt = afDal.SelectAllByApplyInfoId(bi.BudgetCode);
                    if (dt != null)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            T2AttachFilesModel model = afDal.DataRowToModel(dr);
                            afDal.DeleteOneByPrimary(model.Id);

                            string filePath = SysConfig.GetPurPlanAttachFilePath();
                            string path = Path.Combine(filePath, model.AppInfoCode);
                            string fullpath = Path.Combine(path, model.FilePath);
                            if (File.Exists(fullpath))
                            {
                                File.Delete(fullpath);
                            }
                        }
                    }
                }

            }

            // Attachments from the package are upserted by Id after the deletions above. So a
            // budget's attachments end up as exactly those carried in the package.
            if (data.T2AttachFilesList != null && data.T2AttachFilesList.Count > 0)
            {
                foreach (var baFiles in data.T2AttachFilesList)
                {
                    T2AttachFilesModel tmodel = afDal.SelectOneByPrimary(baFiles.Id);
                    if (tmodel == null)
                        afDal.Insert(baFiles);
                    else
                        afDal.Update(baFiles);
                }
            }
        }
        #endregion

        #region Orignal
        /// <summary> 
        /// 构造函数
        /// </summary>
        public ProjectPlanidBll()
        {
            // Every other member depends on this DAL, including the connection that ImportData
            // opens.
            _projectPlanidDal = new ProjectPlanidDal();
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Insert(ProjectPlanidModel _pProjectPlanidModel)
        {
            return  _projectPlanidDal.Insert(_pProjectPlanidModel);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(ProjectPlanidModel _pProjectPlanidModel)
        {
            return _projectPlanidDal.Update(_pProjectPlanidModel);
        }

        /// <summary>
        /// Delegates key generation to the DAL; the format of the key is decided there.
        /// </summary>
        public string GeneratePrimarykey()
        {
            return _projectPlanidDal.GeneratePrimarykey();
        }
        /// <summary>
        /// 查询表中所有记录
        /// </summary>
        public List<ProjectPlanidModel> SelectAll()
        {
            // Returns the DAL's list as is, with no filtering.
            var list = _projectPlanidDal.SelectAll();
            return list;
        }
        #endregion
    }
}
