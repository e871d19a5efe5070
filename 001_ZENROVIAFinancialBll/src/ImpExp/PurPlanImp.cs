/*
 * Imports purchase requests through the BaseImp pipeline. It refuses files that would cancel
 * requests already handled locally. For packages whose version starts with "1.0", it sets IsRepay
 * to "0" on each plan. On import it copies attachment folders, stamps each plan with the current
 * unit's id and stores the data via PurchasePlanBll.
 */
using System.Collections.Generic;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    using System.IO;

    using ZENROVIA.Comm;
    using static ZENROVIA.Comm.SysEnum;
    using ZENROVIA.Financial.ImpExp.Model;
    using ZENROVIA.Financial.Model;

    /// <summary>
    /// 采购计划导入
    /// </summary>
    public class PurPlanImp : BaseImp<PurPlanData>
    {
   
        #region 采购类型

        /// <summary>
        /// 采购类型
        /// </summary>
        private PurOrdersType purOrderType;

        #endregion

        #region 构造函数

        /// <summary>
        /// 采购计划导入构造函数
        /// </summary>
        /// <param name="pCurrentUser">当前登录用户</param>
        public PurPlanImp(PurchaseUnitModel pCurrentUnit, ZENROVIA.Comm.SysEnum.PurOrdersType purOrderType)
            : base(pCurrentUnit, ImpExpType.PurchasePlan)
        {
            this.purOrderType = purOrderType;

        }

        #endregion

        protected override bool CheckBodyOuter(PurPlanData data, PurPlanData conflictData)
        {
            // An import with no purchase requests is rejected before any database lookups.
            if (data.PurchasePlanList == null || data.PurchasePlanList.Count == 0)
            {
                this.ErrorMsg = "数据文件中不包含有效的采购申请信息。";
                return false;
            }
            var surDal = new PurchasePlanBll();
            // The conflict list is built locally from a new PurPlanData and only decides the
            // return value and ErrorMsg.
            conflictData = new PurPlanData();
            if (conflictData.PurchasePlanList.IsNullOrDBNull())
                conflictData.PurchasePlanList = new List<PurchasePlanModel>();
            foreach (var planModel in data.PurchasePlanList)
            {
                var dbPlanModel = surDal.SelectOneByPrimary(planModel.PurchasePlanId);
                // Only incoming cancellations of requests that already exist locally are checked.
                // A cancellation conflicts when the local request is neither already turned into a
                // purchase nor cancelled. It also conflicts when the local request is in one of
                // those states but belongs to a different CurAccUnitId.
                if (!dbPlanModel.IsNullOrDBNull() && planModel.PurPlanState == ProcurePlanStateEnum.Cancel.GetHashCode().ToString())
                {
                    if (dbPlanModel.PurPlanState != ProcurePlanStateEnum.AlreadyCreatePur.GetHashCode().ToString()
                        && dbPlanModel.PurPlanState != ProcurePlanStateEnum.Cancel.GetHashCode().ToString())
                    {
                        conflictData.PurchasePlanList.Add(planModel);
                    }
                    else if (dbPlanModel.CurAccUnitId != planModel.CurAccUnitId)
                    {
                        conflictData.PurchasePlanList.Add(planModel);
                    }
                }
            }
            if (conflictData.PurchasePlanList.Count > 0)
            {
                this.ErrorMsg = "数据文件中包含有已处理的采购申请，不能覆盖导入。";
                return false;
            }
            return true;
        }

        protected override bool Compatible(string dataVersion, string systemVersion, PurPlanData data)
        {
            var verData = dataVersion.Split('-');
            var verSys = systemVersion.Split('-');
            // Only packages whose first version segment is exactly "1.0" are adjusted; every other
            // version passes unchanged.
            if (verData[0].Equals("1.0"))
            {
                this.AdjustmentLow1_1(data);
            }
            return true;
        }

        private void AdjustmentLow1_1(PurPlanData data)
        {
            foreach (var planModel in data.PurchasePlanList)
            {
                // Packages from version 1.0 get IsRepay "0" on every plan.
                planModel.IsRepay = "0";
            }
        }

        protected override bool ImportOuter(ZENROVIA.Financial.ImpExp.Model.Header header, PurPlanData data, string extractZipDir)
        {
            //拷贝附件
            try
            {
                // Same attachment copy as in the execution import: each extracted subfolder
                // replaces the same-named folder under the purchase-plan attachment path.
                var projects = System.IO.Directory.GetDirectories(extractZipDir);
                foreach (var project in projects)
                {
                    var dirName = Path.GetFileName(project.TrimEnd('\\'));
                    var path = Path.Combine(SysConfig.GetPurPlanAttachFilePath(), dirName);
                    if (Directory.Exists(path))
                    {
                        Directory.Delete(path, true);
                    }
                    IOExtra.CopyDirectory(project, path);
                }
            }
            catch
            {
                this.ErrorMsg = "无法导入附件！";
                throw;
            }

            //设置当前单位的ID,CurAccUnitId
            if (data.PurchasePlanList != null && data.PurchasePlanList.Count > 0)
            {
                foreach (PurchasePlanModel plan in data.PurchasePlanList)
                {
                    // Every imported plan is reassigned to the importing unit before saving,
                    // overwriting the CurAccUnitId value read from the file.
                    plan.CurAccUnitId = this.CurrUnit.PurUnitId;
                }
            }
            var planDal = new PurchasePlanBll();
            return planDal.ImportPurPlanData(data);
        }
    }
}
