/*
 * Groups the record lists that make up a budget adjustment exchange for XmlSerializer: adjustment
 * rows, imported adjustments, attachments, bundles and budget info. Each property maps to a
 * wrapper element with one child element per item, and the constructor gives every list an empty
 * starting value.
 */
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
	public class AdjustBudgetData
	{
		private List<BudgetAdjustModel> budgetAdjustList;

		private List<BudgetImportAdjustModel> budgetImportAdjustList;

		private List<T2AttachFilesModel> t2AttachFilesList;

		private List<BudgetAdjustBundleModel> budgetAdjustBundleList;

		private List<BudgetInfoModel> budgetInfoList;

		[XmlArray("BUDGET_ADJUST_SET"), XmlArrayItem("BUDGET_ADJUST")]
		public List<BudgetAdjustModel> BudgetAdjustList
		{
			get
			{
				return this.budgetAdjustList;
			}
			set
			{
				this.budgetAdjustList = value;
			}
		}

		/// <summary>
		/// The wrapper name ends in _SET_SET and each item is named BUDGET_IMPORT_ADJUST_SET; files
		/// must use these exact names, because XmlSerializer skips elements it does not match and
		/// the list then stays empty.
		/// </summary>
		[XmlArray("BUDGET_IMPORT_ADJUST_SET_SET"), XmlArrayItem("BUDGET_IMPORT_ADJUST_SET")]
		public List<BudgetImportAdjustModel> BudgetImportAdjustList
		{
			get
			{
				return this.budgetImportAdjustList;
			}
			set
			{
				this.budgetImportAdjustList = value;
			}
		}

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

		[XmlArray("BUDGET_ADJUST_BUNDLE_SET"), XmlArrayItem("BUDGET_ADJUST_BUNDLE")]
		public List<BudgetAdjustBundleModel> BudgetAdjustBundleList
		{
			get
			{
				return this.budgetAdjustBundleList;
			}
			set
			{
				this.budgetAdjustBundleList = value;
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
		/// With empty lists instead of null, a freshly built object writes every wrapper element,
		/// and readers can enumerate the lists without null checks.
		/// </summary>
		public AdjustBudgetData()
		{
			this.BudgetAdjustList = new List<BudgetAdjustModel>();
			this.BudgetImportAdjustList = new List<BudgetImportAdjustModel>();
			this.T2AttachFilesList = new List<T2AttachFilesModel>();
			this.BudgetAdjustBundleList = new List<BudgetAdjustBundleModel>();
			this.BudgetInfoList = new List<BudgetInfoModel>();
		}
	}
}
