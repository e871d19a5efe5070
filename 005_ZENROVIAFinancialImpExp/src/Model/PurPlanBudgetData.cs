/*
 * Adds the BUDGET_PURPLAN_SET list linking budgets and purchase plans to the budget info list; the
 * base constructor runs first, so both lists start empty.
 */
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
    public class PurPlanBudgetData : BudgetInfoData
    {
        [XmlArray("BUDGET_PURPLAN_SET")]
        [XmlArrayItem("BUDGET_PURPLAN")]
        public List<BudgetPurplanModel> BudgetPurplanList { get; set; }
        public PurPlanBudgetData()
        {
            BudgetPurplanList = new List<BudgetPurplanModel>();
        }
    }
}
