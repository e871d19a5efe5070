/*
 * Bundles the assigned-budget main records with their attachments and budget info into one XML
 * payload. Each list is written as a named wrapper element with one child element per item.
 */
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
	public class AssignBudgetData
	{
		private List<AssignBudgetMainRecModel> assignBudgetMainRecList;

		private List<T2AttachFilesModel> t2AttachFilesList;

		private List<BudgetInfoModel> budgetInfoList;

		[XmlArrayItem("ASSIGN_BUDGET_MAIN_REC"), XmlArray("ASSIGN_BUDGET_MAIN_REC_SET")]
		public List<AssignBudgetMainRecModel> AssignBudgetMainRecList
		{
			get
			{
				return this.assignBudgetMainRecList;
			}
			set
			{
				this.assignBudgetMainRecList = value;
			}
		}

		/// <summary>
		/// Uses the same T_2_ATTACH_FILES names as the other budget containers, so attachment rows
		/// have one format across exchanges.
		/// </summary>
		[XmlArrayItem("T_2_ATTACH_FILES"), XmlArray("T_2_ATTACH_FILES_SET")]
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

		/// <summary>
		/// Every list starts empty, not null, so callers can add rows straight away.
		/// </summary>
		public AssignBudgetData()
		{
			this.AssignBudgetMainRecList = new List<AssignBudgetMainRecModel>();
			this.T2AttachFilesList = new List<T2AttachFilesModel>();
			this.BudgetInfoList = new List<BudgetInfoModel>();
		}
	}
}
