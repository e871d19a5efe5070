/*
 * Carries a planning draft as an XML document whose root element is BODY, per the XmlRoot
 * attribute. It holds six lists, each in its own *_SET wrapper with one child element per row. The
 * constructor creates all six empty, so both hand-built and deserialized instances start with
 * non-null lists. Draft rows (BudgetPurplanTemporaryList, TemporaryPlanidList) sit beside regular
 * project, purchase, budget and attachment rows; the class does not link them, and any matching is
 * done by code that reads the lists.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.ImpExp.Model
{
    /// <summary>
    /// [描] 规划草稿
    /// </summary>
    [XmlRootAttribute("BODY")]
    public class TempBudgetPurPlanData
    {
        /// <summary>
        ///项目信息
        /// </summary>
        private List<BudgetPurplanModel> _budgetPurplanList;

        /// <summary>
        ///项目信息
        /// </summary>
        [XmlArray("BUDGET_PURPLAN_SET")]
        [XmlArrayItem("BUDGET_PURPLAN")]
        public List<BudgetPurplanModel> BudgetPurplanList
        {
            // Returns the live list; the same instance is read when serializing, so changes made
            // through it are written out under BUDGET_PURPLAN_SET.
            get { return this._budgetPurplanList; }
            set { this._budgetPurplanList = value; }
        }

        /// <summary>
        /// 政府采购项目
        /// </summary>
        private List<PurchasePlanModel> _purchasePlanList;

        /// <summary>
        /// 政府采购项目
        /// </summary>
        [XmlArray("PURCHASE_PLAN_SET")]
        [XmlArrayItem("PURCHASE_PLAN")]
        public List<PurchasePlanModel> PurchasePlanList
        {
            get { return this._purchasePlanList; }
            set { this._purchasePlanList = value; }
        }

        /// <summary>
        /// 规划草稿项目信息
        /// </summary>
        private List<BudgetPurplanTemporaryModel> _budgetPurplanTemporaryList;

        /// <summary>
        /// 规划草稿项目信息
        /// </summary>
        [XmlArray("BUDGET_PURPLAN_TEMPORARY_SET")]
        [XmlArrayItem("BUDGET_PURPLAN_TEMPORARY")]
        public List<BudgetPurplanTemporaryModel> BudgetPurplanTemporaryList
        {
            get { return this._budgetPurplanTemporaryList; }
            set { this._budgetPurplanTemporaryList = value; }
        }

        /// <summary>
        /// 规划草稿政府采购项目
        /// </summary>
        private List<TemporaryPlanidModel> _temporaryPlanidList;

        /// <summary>
        /// 规划草稿政府采购项目
        /// </summary>
        [XmlArray("TEMPORARY_PLANID_SET")]
        [XmlArrayItem("TEMPORARY_PLANID")]
        public List<TemporaryPlanidModel> TemporaryPlanidList
        {
            get { return this._temporaryPlanidList; }
            // Accepts null, which undoes what the constructor sets up; TEMPORARY_PLANID_SET is
            // then omitted when this object is serialized.
            set { this._temporaryPlanidList = value; }
        }

        /// <summary>
        /// 预算信息
        /// </summary>
        private List<BudgetInfoModel> _budgetInfoList;

        /// <summary>
        /// 预算信息
        /// </summary>
        [XmlArray("BUDGET_INFO_SET")]
        [XmlArrayItem("BUDGET_INFO")]
        public List<BudgetInfoModel> BudgetInfoList
        {
            get { return this._budgetInfoList; }
            set { this._budgetInfoList = value; }
        }

        /// <summary>
        /// 规划附件表
        /// </summary>
        private List<T2AttachFilesModel> _t2AttachFilesList;

        /// <summary>
        /// 规划附件表
        /// </summary>
        [XmlArray("T_2_ATTACH_FILES_SET")]
        [XmlArrayItem("T_2_ATTACH_FILES")]
        public List<T2AttachFilesModel> T2AttachFilesList
        {
            // Input must use T_2_ATTACH_FILES_SET and T_2_ATTACH_FILES exactly, since XML names
            // are case-sensitive; otherwise this list stays empty.
            get { return this._t2AttachFilesList; }
            set { this._t2AttachFilesList = value; }
        }
        /// <summary>
        /// XmlSerializer needs a parameterless constructor and calls it before reading BODY's
        /// children, so the lists exist before any rows are read.
        /// </summary>
        public TempBudgetPurPlanData()
        {
            // Initialization order differs from declaration order but has no effect, since none of
            // the lists depends on another.
            this.BudgetPurplanList = new List<BudgetPurplanModel>();
            this.BudgetPurplanTemporaryList = new List<BudgetPurplanTemporaryModel>();
            this.PurchasePlanList = new List<PurchasePlanModel>();
            this.TemporaryPlanidList = new List<TemporaryPlanidModel>();
            this.BudgetInfoList = new List<BudgetInfoModel>();
            this.T2AttachFilesList = new List<T2AttachFilesModel>();
        }
    }
}
