/*
 * Serves as a BODY root holding a BUDGET_INFO_SET wrapper of BUDGET_INFO items, and the
 * purchase-plan body types derive from it; its list starts empty.
 */
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
    [XmlRoot("BODY")]
    public class BudgetInfoData
    {
        [XmlArray("BUDGET_INFO_SET")]
        [XmlArrayItem("BUDGET_INFO")]
        public List<BudgetInfoModel> BudgetInfoList { get; set; }

        public BudgetInfoData()
        {
            BudgetInfoList = new List<BudgetInfoModel>();
        }
    }
}
