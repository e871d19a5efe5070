/*
 * Exports budget information for a chosen set of budget codes. The list is kept at construction,
 * and BuildBody fetches the matching export data from BudgetInfoBll.
 */
using System.Collections.Generic;
using ZENROVIA.Comm;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll.ImpExp
{
	/// <summary>预算信息导出
	/// 
	/// </summary>
	public class BudgetInfoExp: BaseExp<BudgetInfoData>
	{
		private List<string> _budgetCodes = null;
		#region 构造函数

		public BudgetInfoExp(List<string> pBudgetCodes, UsersModel pUsersModel, PurchaseUnitModel pReportUnit, string pAcceptUnitID, string pSystem)
			: base(SysEnum.ImpExpType.ExpBudgetInfo, pUsersModel, pReportUnit, pAcceptUnitID, pSystem)
		{
			// The caller's list object is stored, not copied, so changes made to it before
			// BuildBody runs are reflected in the export.
			this._budgetCodes = pBudgetCodes;
		}
		#endregion

        #region 扩展抽象方法:构建数据实体
        /// <summary>
        /// 构建数据实体
        /// </summary>
        /// <returns></returns>
        protected override BudgetInfoData BuildBody()
        {
            BudgetInfoBll budgetInfoBll = new BudgetInfoBll();

           BudgetInfoData expData= budgetInfoBll.SelectExportData(_budgetCodes);
           return expData;
        }
        #endregion

    }
}
