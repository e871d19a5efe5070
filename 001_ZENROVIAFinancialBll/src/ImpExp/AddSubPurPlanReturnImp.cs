/*
 * Imports returned additional purchase plans for the current unit. CheckBodyOuter rejects an empty
 * plan list and any existing plan whose state may not be overwritten, listing the conflicting
 * codes in ErrorMsg. ImportOuter stamps every plan with the current unit's PurUnitId and passes
 * the whole data set to AddSubPurPlanBll.ImportReturnData.
 */
using System.Collections.Generic;
using System.Linq;
using ZENROVIA.Comm;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll.ImpExp
{
	/// <summary>追加采购申请
	/// 
	/// </summary>
	public class AddSubPurPlanReturnImp : BaseImp<AddSubPurPlanReturnData>
	{
		/// <summary>
		/// Fixed at construction; it only affects existing plans in the UnpassCensor state.
		/// </summary>
		private bool isDirector;

		public AddSubPurPlanReturnImp(PurchaseUnitModel currentUnit, bool isDirector)
			: base(currentUnit, SysEnum.ImpExpType.ImpAddSubReturn)
		{
			this.isDirector = isDirector;
		}

		/// <summary>
		/// 导入前检查
		/// </summary>
		/// <param name="data">需要导入的数据集</param>	 
		/// <param name="conflictData">冲突数据</param>	 
		protected override bool CheckBodyOuter(AddSubPurPlanReturnData data, AddSubPurPlanReturnData conflictData)
		{
			// A null list and an empty list both fail before any database lookup.
			if (data.AddSubPurPlanList == null || data.AddSubPurPlanList.Count == 0)
			{
				ErrorMsg = "数据文件中不包含有效的追加采购申请信息。";
				return false;
			}
			AddSubPurPlanBll bll = new AddSubPurPlanBll();
			List<string> codeList = new List<string>();
			List<AddSubPurPlanModel> conflictList = new List<AddSubPurPlanModel>();
			int planCount = 0;
			foreach (AddSubPurPlanModel plan in data.AddSubPurPlanList)
			{
				AddSubPurPlanModel existModel = bll.SelectOneByPrimary(plan.AsPurchasePlanId);
				// Plans not yet stored cannot conflict and are skipped.
				if(existModel == null)
					continue;
				// Rules for existing plans: ReturnGather never conflicts. UnpassCensor conflicts
				// only when isDirector is set and the stored CurAccUnitOrgCode differs from the
				// current unit's ParentUnitId. Every other state always conflicts.
				planCount++;
				//非审核退回或下级审核未通过状态的申请视为冲突
				if (existModel.PurPlanState != SysEnum.PlanState.ReturnGather.ToString()
						&& (existModel.PurPlanState != SysEnum.PlanState.UnpassCensor.ToString()
							|| (isDirector && existModel.CurAccUnitOrgCode != CurrUnit.ParentUnitId)))
					conflictList.Add(existModel);
			}

			if(conflictList.Count>0)
			{
				// Message layout is the heading, a blank line, then one conflicting plan code per
				// line; for example, codes P1 and P2 each get their own line under the heading.
				string[] code = conflictList.ConvertAll(plan => plan.AsPurchasePlanCode).ToArray();
				ErrorMsg = string.Format("以下编码的追加采购申请出现冲突！{0}{0}{1}",System.Environment.NewLine,
				                         string.Join(System.Environment.NewLine, code));
				return false;
			}

			return true;
		}

		#region 兼容性验证
		/// <summary>
		/// 兼容性判断
		/// </summary>
		/// <param name="dataVersion">数据格式版本</param>
		/// <param name="systemVersion">系统格式版本</param>
		/// <param name="data">头部数据</param>
		/// <returns></returns>
		protected override bool Compatible(string dataVersion, string systemVersion, AddSubPurPlanReturnData data)
		{
			//根据数据格式版本判断是否兼容
			return true;
		}
		#endregion

		#region 实际数据导入

		/// <summary>
		/// 实际数据导入(数据)
		/// </summary>
		/// <param name="header">头信息</param>
		/// <param name="data">需要导入的数据集</param>
		/// <param name="extractZipDir">解压路径</param>
		protected override bool ImportOuter(Header header, AddSubPurPlanReturnData data, string extractZipDir)
		{
			//设置采购人单位代码
			foreach (AddSubPurPlanModel plan in data.AddSubPurPlanList)
			{
				// Replaces whatever unit code came in the file. This happens after the conflict
				// check has already compared the stored records' codes.
				plan.CurAccUnitOrgCode = CurrUnit.PurUnitId;
			}

			AddSubPurPlanBll bll = new AddSubPurPlanBll();
			// The method returns true whatever ImportReturnData does, unless that call throws.
			bll.ImportReturnData(data);
			return true;
		}
		#endregion
	}
}
