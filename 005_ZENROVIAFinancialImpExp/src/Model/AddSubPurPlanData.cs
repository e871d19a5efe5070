/*
 * Adds one supplementary purchase-plan XML set to the shared plan-report base, and the constructor
 * starts that list empty so callers can add rows without a null check.
 */
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.ImpExp.Model
{
    public class AddSubPurPlanData : PurPlanReportDataBase
    {

        /// <summary>
        /// 增补购置计划集合
        /// </summary>
        [XmlArray("ADD_SUB_PUR_PLAN_SET")]
        [XmlArrayItem("ADD_SUB_PUR_PLAN")]
        public List<AddSubPurPlanModel> AddSubPurPlanList { get; set; }

        public AddSubPurPlanData() : base()
        {
            AddSubPurPlanList = new List<AddSubPurPlanModel>();
        }
    }
}
