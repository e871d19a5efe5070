/*
 * Forms the BODY element for a project budget and purchase plan exchange, gathering project
 * extension rows, their verification info, budget info, purchase plans and attachments. Each list
 * is written as a wrapper element with one child per item, and the constructor starts all five
 * lists empty.
 */
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
	/// <summary>
	/// BODY becomes the root name when this type is serialized on its own. The CanDeserialize check
	/// in ReadDataFromFile also expects BODY as the document root.
	/// </summary>
	[XmlRoot("BODY")]
	public class ProjectBudgetPurPlanData
	{
		private List<BudgetPurplanProjExtModel> budgetPurplanProjExtList;

		private List<ProjExtVerifInfoModel> projExtVerifInfoList;

		private List<BudgetInfoModel> budgetInfoList;

		private List<PurchasePlanModel> purchasePlanList;

		private List<T2AttachFilesModel> t2AttachFilesList;

		[XmlArrayItem("BUDGET_PURPLAN_PROJ_EXT"), XmlArray("BUDGET_PURPLAN_PROJ_EXT_SET")]
		public List<BudgetPurplanProjExtModel> BudgetPurplanProjExtList
		{
			get
			{
				return this.budgetPurplanProjExtList;
			}
			set
			{
				this.budgetPurplanProjExtList = value;
			}
		}

		[XmlArray("PROJ_EXT_VERIF_INFO_SET"), XmlArrayItem("PROJ_EXT_VERIF_INFO")]
		public List<ProjExtVerifInfoModel> ProjExtVerifInfoList
		{
			get
			{
				return this.projExtVerifInfoList;
			}
			set
			{
				this.projExtVerifInfoList = value;
			}
		}

		[XmlArray("BUDGET_INFO_SET"), XmlArrayItem("BUDGET_INFO")]
		public List<BudgetInfoModel> BudgetInfoList
		{
			get
			{
				return this.budgetInfoList;
			}
			set
			{
				this.budgetInfoList = value;
			}
		}

		[XmlArray("PURCHASE_PLAN_SET"), XmlArrayItem("PURCHASE_PLAN")]
		public List<PurchasePlanModel> PurchasePlanList
		{
			get
			{
				return this.purchasePlanList;
			}
			set
			{
				this.purchasePlanList = value;
			}
		}

		[XmlArray("T_2_ATTACH_FILES_SET"), XmlArrayItem("T_2_ATTACH_FILES")]
		public List<T2AttachFilesModel> T2AttachFilesList
		{
			get
			{
				return this.t2AttachFilesList;
			}
			set
			{
				this.t2AttachFilesList = value;
			}
		}

		/// <summary>
		/// Empty lists keep all five wrapper elements present in written files, even when a set has
		/// no rows.
		/// </summary>
		public ProjectBudgetPurPlanData()
		{
			this.BudgetPurplanProjExtList = new List<BudgetPurplanProjExtModel>();
			this.ProjExtVerifInfoList = new List<ProjExtVerifInfoModel>();
			this.BudgetInfoList = new List<BudgetInfoModel>();
			this.PurchasePlanList = new List<PurchasePlanModel>();
			this.T2AttachFilesList = new List<T2AttachFilesModel>();
		}
	}
}
