/*
 * Exports plan execution data for the single code given at construction.
 */
using ZENROVIA.Comm;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll.ImpExp
{
	public class PlanExecExp : BaseExp<PlanExecData>
	{
		private string staCode = null;
		public PlanExecExp(string code, UsersModel pUsersModel, PurchaseUnitModel pReportUnit, string pAcceptUnitID, string pSystem)
			: base(SysEnum.ImpExpType.ExpPlanExec, pUsersModel, pReportUnit, pAcceptUnitID, pSystem)
		{
			this.staCode = code;
		}

		protected override PlanExecData BuildBody()
		{
			StaticInfoStateBll staticInfoStateBll = new StaticInfoStateBll();
			PlanExecData expData = new PlanExecData();

			// SelectExpData fills the passed object instead of returning one, so the empty
			// PlanExecData must be created first.
			staticInfoStateBll.SelectExpData(expData,staCode);

			return expData;
		}
	}
}
