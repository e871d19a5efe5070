/*
 * Builds the export package for supplementary purchase plans from a list of purchase order IDs.
 * The constructor fixes the export type and passes the user, the reporting unit, the receiving
 * unit and the system to the export base. The base then calls BuildBody to fill the package, which
 * queries each order's export data and merges its lists into one package.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Comm;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    /// <summary>
    /// 技术部分补充采购计划导出
    /// </summary>
    public class AddSubPurPlanExp : BaseExp<AddSubPurPlanData>
    {
        /// <summary>
        /// Purchase order IDs to export, kept from the constructor and read only by BuildBody.
        /// </summary>
        private List<string> orderIDs;

        #region 构造

        public AddSubPurPlanExp(List<string> orderIDs, UsersModel pUsersModel, PurchaseUnitModel pReportUnit, String pAcceptUnitID, String pSystem)
          : base(ZENROVIA.Comm.SysEnum.ImpExpType.AddSubPurPlan, pUsersModel, pReportUnit, pAcceptUnitID, pSystem) 
        {
            this.orderIDs = orderIDs;
        }

        #endregion

        #region 实现基类抽象方法

        /// <summary>
        /// 数据包建造方法（子类实现具体方法）
        /// </summary>
        /// <returns>完整于逻辑字段的数据包</returns>
        protected override AddSubPurPlanData BuildBody()
        {
            AddSubPurPlanBll bll = new AddSubPurPlanBll();
            AddSubPurPlanData data = new AddSubPurPlanData();

            AddSubPurPlanData tmpData;
            foreach (String purOrdId in orderIDs)
            {
                tmpData = bll.SelectExportData(purOrdId);
                // The merged lists form a chain: orders, order-plan links, supplementary plans,
                // budget-plan links, then budget info. A null or empty list stops the rest of the
                // chain for that order. For example, an order with two links but no supplementary
                // plans adds its order rows and links, and its budget lists are skipped.
                if (tmpData.PurchaseOrdersList == null || tmpData.PurchaseOrdersList.Count == 0)
                {
                    continue;
                }

                data.PurchaseOrdersList.AddRange(tmpData.PurchaseOrdersList);

                if (tmpData.PurordPurplanList == null || tmpData.PurordPurplanList.Count == 0)
                {
                    continue;
                }

                data.PurordPurplanList.AddRange(tmpData.PurordPurplanList);
                if (tmpData.AddSubPurPlanList == null || tmpData.AddSubPurPlanList.Count == 0)
                {
                    continue;
                }

                data.AddSubPurPlanList.AddRange(tmpData.AddSubPurPlanList);
                
                if (tmpData.BudgetPurplanList == null || tmpData.BudgetPurplanList.Count == 0)
                {
                    continue;
                }

                data.BudgetPurplanList.AddRange(tmpData.BudgetPurplanList);

                if (tmpData.BudgetInfoList == null || tmpData.BudgetInfoList.Count == 0)
                {
                    continue;
                }

                data.BudgetInfoList.AddRange(tmpData.BudgetInfoList);

            }


            // If no ID yields any orders, the package comes back with nothing added to its lists.
            return data;
        }

        #endregion
    }

}
