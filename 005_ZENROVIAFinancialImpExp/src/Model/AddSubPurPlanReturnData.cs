/*
 * Carries a list of AddSubPurPlanModel records for XML exchange, alongside whatever it inherits
 * from PurPlanReturnDataBase.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.ImpExp.Model
{
    public class AddSubPurPlanReturnData : PurPlanReturnDataBase
    {
        private List<AddSubPurPlanModel> addSubPurPlanList;
        [XmlArray("ADD_SUB_PUR_PLAN_SET"), XmlArrayItem("ADD_SUB_PUR_PLAN")]
        public List<AddSubPurPlanModel> AddSubPurPlanList
        {
            get { return this.addSubPurPlanList; }
            set { this.addSubPurPlanList = value; }
        }

        /// <summary>
        /// The list starts empty, not null, so callers can add rows without a null check.
        /// </summary>
        public AddSubPurPlanReturnData()
        {
            this.AddSubPurPlanList = new List<AddSubPurPlanModel>();
        }
    }
}
