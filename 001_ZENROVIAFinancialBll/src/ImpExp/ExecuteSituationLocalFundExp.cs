/*
 * Merges the export data of several orders into one ExecuteSituationData package and rejects the
 * package when it holds no contract records. BuildBody asks ProcureExecuteBll for each order key
 * in turn and appends its lists to the package. ValidateBody then checks the merged result. Both
 * are overrides of BaseExp hooks, and the constructor sets up the base with the ExecuteSituation
 * export type, the user, the reporting unit, the receiving unit and the system.
 */
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    /// <summary>
    /// 执行情况导出类
    /// </summary>
    public class ExecuteSituationLocalFundExp : BaseExp<ExecuteSituationData>
    {
        /// <summary>
        /// Order keys given at construction; BuildBody reads them in list order, so the merged
        /// lists keep that order.
        /// </summary>
        private List<string> orderIDs;

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="orderIDs">要导出的单据主键</param>
        /// <param name="pUsersModel">当前登录用户</param>
        /// <param name="pReportUnit">上报单位</param>
        /// <param name="pAcceptUnitID">接收预算编制或上报接收方的单位主键</param>
        /// <param name="pSystem">指标系统</param>
        public ExecuteSituationLocalFundExp(List<string> orderIDs, UsersModel pUsersModel, PurchaseUnitModel pReportUnit, string pAcceptUnitID, string pSystem)
            : base(ZENROVIA.Comm.SysEnum.ImpExpType.ExecuteSituation, pUsersModel, pReportUnit, pAcceptUnitID, pSystem)
        {
            this.orderIDs = orderIDs;
        }


        protected override ExecuteSituationData BuildBody()
        {
            ExecuteSituationData data = new ExecuteSituationData();
            ProcureExecuteBll bll = new ProcureExecuteBll();
            foreach (var item in orderIDs)
            {
                var d = bll.SelectExportDataByOrderID(item);
                // An order adds nothing unless it has both order rows and order/execution relation
                // rows. For example, with ids A and B where B's OrderList is empty, only A's
                // records are merged.
                if (d.OrderList == null || d.OrderList.Count == 0 || d.OrderExeSitRelationList == null ||
                    d.OrderExeSitRelationList.Count == 0)
                {
                    continue;
                }
                data.OrderList.AddRange(d.OrderList);
                data.OrderExeSitRelationList.AddRange(d.OrderExeSitRelationList);
                // The remaining lists are optional per order; a null list is skipped rather than
                // passed to AddRange, which throws on null.
                if (d.ExecutesituationModelList != null)
                {
                    data.ExecutesituationModelList.AddRange(d.ExecutesituationModelList);
                }
                if (d.ContractinfoModelList != null)
                {
                    data.ContractinfoModelList.AddRange(d.ContractinfoModelList);
                }
                if (d.PaystatusModelList != null)
                {
                    data.PaystatusModelList.AddRange(d.PaystatusModelList);
                }
                if (d.ItemProcinfoModelList != null)
                {
                    data.ItemProcinfoModelList.AddRange(d.ItemProcinfoModelList);
                }
                if (d.ProConInfoModelList != null)
                {
                    data.ProConInfoModelList.AddRange(d.ProConInfoModelList);
                }
                
            }

            return data;
        }



        protected override bool ValidateBody(ExecuteSituationData data)
        {
            // Validity depends only on contract info. A package with orders and execution rows but
            // no contracts still fails with ErrorMsg set, and a null package is handled the same
            // way.
            if(data == null || data.ContractinfoModelList == null || data.ContractinfoModelList.Count == 0) 
            {
                ErrorMsg = "该单不包含可以上报的执行情况！";
                return false;
            }
            return true;
        }
    }
}
