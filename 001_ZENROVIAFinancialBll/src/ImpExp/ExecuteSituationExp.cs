/*
 * Builds the export package for contract execution data under the AdvanceConsume exchange type.
 * Both constructors reduce their input to a list of contract codes. One walks each order's
 * execution-situation links and reads each linked record's ContractCode; the other reads the
 * CONTRACT_CODE column of supplied rows. BuildBody asks ProcureExecuteBll for all related data for
 * those codes and copies each non-null list into a fresh ExecuteSituationData. ValidateBody then
 * rejects a package without contract information, and GetAttachDirectories collects the attachment
 * folders named after the exported execution situations.
 */
using ZENROVIA.Comm;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    public class ExecuteSituationExp : BaseExp<ExecuteSituationData>
    {
        #region 字段
        List<String> orderIDs;
        /// <summary>
        /// The only state BuildBody reads. Either constructor fills it, and duplicates are kept, so
        /// two links to the same execution situation add its code twice.
        /// </summary>
        List<string> ContractCodes;
        #endregion
        private List<DataRow> ExecuteList = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public ExecuteSituationExp(List<String> orderIDs, UsersModel pUsersModel, PurchaseUnitModel pReportUnit, String pAcceptUnitID, String pSystem)
            : base(SysEnum.ImpExpType.AdvanceConsume, pUsersModel, pReportUnit, pAcceptUnitID, pSystem)
        {
            //执行情况单内各执行情况的合同
            this.orderIDs = orderIDs;
            ContractCodes = new List<string>();
            ExecutesituationBll exeBll = new ExecutesituationBll();
            foreach (string orderID in orderIDs)
            {
                // A null result from SelectByOrderID is treated as an empty list, so an order with
                // no links contributes no codes.
                foreach (OrderExeSitModel relation in new OrderExeSitBll().SelectByOrderID(orderID) ?? new List<OrderExeSitModel>())
                {
                    // Each link is resolved to its execution-situation record by id, and that
                    // record's contract code is collected.
                    ContractCodes.Add(exeBll.SelectOneByPrimary(relation.ExecutesituationId).ContractCode);
                }
            }
        }
        public ExecuteSituationExp(List<DataRow> ExecuteList, UsersModel pUsersModel, PurchaseUnitModel pReportUnit, String pAcceptUnitID, String pSystem)
            : base(SysEnum.ImpExpType.AdvanceConsume, pUsersModel, pReportUnit, pAcceptUnitID, pSystem)
        {
            //构造上报合同数据
            this.ExecuteList = ExecuteList;
            ContractCodes = new List<string>();
            foreach (DataRow dr in ExecuteList)
            {
                // Every row must have a CONTRACT_CODE column, otherwise the DataRow indexer throws
                // an ArgumentException.
                ContractCodes.Add(dr["CONTRACT_CODE"].ToString());//合同编码
            }
        }

        //组织内存中需要上报的数据
        protected override ExecuteSituationData BuildBody()
        {
            ExecuteSituationData data = new ExecuteSituationData();

            ProcureExecuteBll bll = new ProcureExecuteBll();
            // One query returns every related list for the collected contract codes.
            ExecuteSituationData result = bll.SelectExportDataByContractCodes(ContractCodes);//组织内存中需要上报的数据
            // Each list is copied only when the query returned it non-null, so a missing category
            // leaves that list in data as it was constructed.
            if (result.ReplyPurchasePlanList != null)
            {
                data.ReplyPurchasePlanList.AddRange(result.ReplyPurchasePlanList);//批复采购计划
            }
            if (result.BudgetPurplanList != null)
            {
                data.BudgetPurplanList.AddRange(result.BudgetPurplanList);//采购预算信息
            }
            if (result.BudgetInfoList != null)
            {
                data.BudgetInfoList.AddRange(result.BudgetInfoList);//预算指标信息
            }
            if (result.ExecutesituationModelList != null)
            {
                data.ExecutesituationModelList.AddRange(result.ExecutesituationModelList);//执行情况
            }
            if (result.ContractinfoModelList != null)
            {
                data.ContractinfoModelList.AddRange(result.ContractinfoModelList);//合同信息
            }
            if (result.PaystatusModelList != null)
            {
                data.PaystatusModelList.AddRange(result.PaystatusModelList);//付款情况
            }
            if (result.ItemProcinfoModelList != null)
            {
                data.ItemProcinfoModelList.AddRange(result.ItemProcinfoModelList);//项目流程信息
            }
            if (result.BaseInfoModelList != null)
            {
                data.BaseInfoModelList.AddRange(result.BaseInfoModelList);//基本信息
            }
            if (result.ProConInfoModelList != null)
            {
                data.ProConInfoModelList.AddRange(result.ProConInfoModelList);//采购合同信息
            }
            if (result.T2AttachFilesModelList != null)
            {
                data.T2AttachFilesModelList.AddRange(result.T2AttachFilesModelList);//付款附件
            }
            if (result.SocialAgencyModelList != null)
            {
                data.SocialAgencyModelList.AddRange(result.SocialAgencyModelList);//社会代理机构
            }
            return data;
        }
        protected override bool ValidateBody(ExecuteSituationData data)
        {
            // Other lists may hold data, but without at least one contract info entry the package
            // is refused with ErrorMsg set.
            if (data == null || data.ContractinfoModelList == null || data.ContractinfoModelList.Count == 0)
            {
                this.ErrorMsg = "该单不包含可以上报的执行情况！";
                return false;
            }
            return true;
        }
        protected override IList<String> GetAttachDirectories(ExecuteSituationData pData)
        {
            List<String> directories = new List<string>();
            String parentDir = SysConfig.GetPurPlanAttachFilePath();

            // With no attachment root on disk, the export carries no attachment folders rather
            // than failing.
            if (!Directory.Exists(parentDir))
            {
                return directories;
            }

            String detailDir;

            foreach (ExecutesituationModel pm in pData.ExecutesituationModelList)
            {
                // Each execution situation's folder is the root combined with its
                // ExecutesituationId, for example root\ABC for id ABC; only folders that exist are
                // included.
                detailDir = Path.Combine(parentDir, pm.ExecutesituationId);
                if (Directory.Exists(detailDir))
                {
                    directories.Add(detailDir);
                }
            }

            return directories;
        }

    }
}
