/*
 * Imports approval applications (T2ApplyMain data), as a set of BaseImp overrides. CheckBodyOuter
 * rejects a file that has no applications or that would overwrite applications already handled
 * locally. Compatible upgrades data written by version 1.0 through AdjustmentLow1_1, which derives
 * each application's Type from flags on its purchase plan and groups and then resets IsRepay.
 * ImportOuter copies the attachment folders and then saves the data according to the header's
 * System value. It saves it either as application data, with the linked purchase plans for the
 * VerifDoc types, or as approval data.
 */
using System;
using System.Collections.Generic;
using System.Data;

using ZENROVIA.Financial.ImpExp.Model;

using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    public class T2ApplyMainImp : BaseImp<T2ApplyMainData>
    {
        private List<DataRow> ApplyList = null;

        public T2ApplyMainImp(PurchaseUnitModel pCurrentUnit)
            : base(pCurrentUnit, SysEnum.ImpExpType.PurchaseApproval)
        {
        }

        #region 导入数据业务处理
        protected override bool CheckBodyOuter(T2ApplyMainData data, T2ApplyMainData conflictData)
        {
            if (data.T2ApplyMainList == null || data.T2ApplyMainList.Count == 0)
            {
                this.ErrorMsg = "数据文件中不包含有效的审批申请信息。";
                return false;
            }

            //检测是否存在已存在的并且已提交执政方的申请
            conflictData = new T2ApplyMainData();
            T2ApplyMainBll applyBll = new T2ApplyMainBll();
            if (conflictData.T2ApplyMainList.IsNullOrDBNull())
                conflictData.T2ApplyMainList = new List<T2ApplyMainModel>();
            // An application conflicts only when it is SUBMITED in the file and a local row with
            // the same Id exists. That row must also be neither SUBMITED nor BACKED, or belong to
            // another CurAccUnitId. One conflict rejects the whole file.
            foreach (T2ApplyMainModel m in data.T2ApplyMainList)
            {
                T2ApplyMainModel model = applyBll.SelectOneByPrimary(m.Id);
                if (!model.IsNullOrDBNull() && m.State == ProcurePlanStateEnum.SUBMITED.GetHashCode().ToString())
                {
                    if (model.State != ProcurePlanStateEnum.SUBMITED.GetHashCode().ToString() && model.State != ProcurePlanStateEnum.BACKED.GetHashCode().ToString())
                    {
                        conflictData.T2ApplyMainList.Add(m);
                    }
                    else if (model.CurAccUnitId != m.CurAccUnitId)
                    {
                        conflictData.T2ApplyMainList.Add(m);
                    }
                }
            }
            if (conflictData.T2ApplyMainList.Count > 0)
            {
                this.ErrorMsg = "数据文件中包含有已处理的审批申请，不能覆盖导入。";
                return false;
            }

            return true;
        }

        protected override bool Compatible(string dataVersion, string systemVersion, T2ApplyMainData data)
        {
            // Only the text before the first '-' is compared: "1.0-3" gives "1.0" and runs the
            // adjustment, while "1.1-3" leaves the data as it is. Every version is reported as
            // compatible.
            string[] dataVersionArr = dataVersion.Split('-');
            string[] systemVersionArr = systemVersion.Split('-');

            if (dataVersionArr[0].Equals("1.0"))
            {
                AdjustmentLow1_1(data);
            }

            return true;
        }

        /// <summary>
        /// Applications are matched to plans by PurchasePlanId and to groups by ApplyMainId. A plan
        /// with IsRepay "2" sets Type "5" on its applications. A plan with IsImport "0" sets Type
        /// "4" on each of its applications that has a group with IsImport "1". The second rule runs
        /// after the first, so an application that meets both ends with "4".
        /// </summary>
        private void AdjustmentLow1_1(T2ApplyMainData data)
        {
            foreach (PurchasePlanModel tempPurchasePlan in data.PurchasePlanList)
            {
                var planModel = tempPurchasePlan;
                if (planModel.IsRepay.Equals("2"))
                {
                    foreach (T2ApplyMainModel tempT2Apply in data.T2ApplyMainList)
                    {
                        var applyMainModel = tempT2Apply;
                        if (applyMainModel.PurchasePlanId.Equals(planModel.PurchasePlanId))
                        {
                            applyMainModel.Type = "5";
                        }
                    }

                }

                if (planModel.IsImport.Equals("0"))
                {
                    foreach (T2ApplyMainModel tempT2Apply in data.T2ApplyMainList)
                    {
                        var applyMainModel = tempT2Apply;
                        if (applyMainModel.PurchasePlanId.Equals(planModel.PurchasePlanId))
                        {
                            foreach (T2ApplyGroupsModel tempT2ApplyGroup in data.T2ApplyGroupsList)
                            {
                                if (tempT2ApplyGroup.ApplyMainId.Equals(applyMainModel.Id))
                                {
                                    if (tempT2ApplyGroup.IsImport.Equals("1"))
                                    {
                                        applyMainModel.Type = "4";
                                    }
                                }
                            }
                        }
                    }

                }


            }

            // IsRepay is cleared to "0" on all plans and applications only after the rules above
            // have read it. Clearing it first would keep any application from getting Type "5".
            foreach (PurchasePlanModel tempPurchasePlan in data.PurchasePlanList)
            {
                var planModel = tempPurchasePlan;
                planModel.IsRepay = "0";
            }

            foreach (T2ApplyMainModel tempT2Apply in data.T2ApplyMainList)
            {
                var applyMainModel = tempT2Apply;
                applyMainModel.IsRepay = "0";
            }
        }
        protected override bool ImportOuter(Header header, T2ApplyMainData data, string extractZipDir)
        {
            string[] directories;
            try
            {
                // Attachment folders are copied under the plan attachment root before any row is
                // written. On failure the message is set and the exception is rethrown, so nothing
                // is saved.
                directories = System.IO.Directory.GetDirectories(extractZipDir);
                foreach (string s in directories)
                {
                    var dirName = System.IO.Path.GetFileName(s.TrimEnd('\\'));
                    var desPath = System.IO.Path.Combine(SysConfig.GetPurPlanAttachFilePath(), dirName);
                    IOExtra.CopyDirectory(s, desPath);
                }
            }
            catch
            {
                ErrorMsg = "无法导入附件！";
                throw;
            }
            // A System value of "1" or "2" routes the data to ImportApplyMainData; any other
            // value, including null, routes it to ImportApproveApplyData.
            if (this.FileHeader.System == "1" || this.FileHeader.System == "2")
            {
                if (this.ImpExpTypeEnum == SysEnum.ImpExpType.VerifDocT2 || this.ImpExpTypeEnum == SysEnum.ImpExpType.VerifDocT2Gat) //票据导入
                {

                    //导入关联的计划（采购文件）
                    if (data.PurchasePlanList != null && data.PurchasePlanList.Count > 0)
                    {
                        // For the two VerifDoc import types, purchase plans are given to the
                        // current unit and saved before the applications. A null or empty plan
                        // list skips this step.
                        foreach (PurchasePlanModel pm in data.PurchasePlanList)
                        {
                            pm.CurAccUnitId = this.CurrUnit.PurUnitId;
                        }
                        PurchasePlanBll bll = new PurchasePlanBll();
                        bll.ImportPurPlanData(data);
                    }
                }
                //是执政方导出文件
                T2ApplyMainBll t2ApplyMainBll = new T2ApplyMainBll();
                t2ApplyMainBll.ImportApplyMainData(data);
            }
            else
            {
                //是非执政方导出文件
                T2ApplyMainBll t2ApplyMainBll = new T2ApplyMainBll();
                t2ApplyMainBll.ImportApproveApplyData(data);
            }

            return true;
        }
        #endregion
    }
}
