/*
 * Extends ApprovedPurPlanDataBase with two more XML-mapped lists: the add/subtract purchase
 * projects and their approval-table rows. They appear under ADD_SUB_PUR_PLAN_SET and
 * REP_ADD_SUB_PUR_PLAN_SET, with one child element per row.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.ImpExp.Model
{
    /// <summary>
    /// [描] 采购预算批复的概述单体
    /// </summary>
    public class ApprovedAddSubPurPlanData : ApprovedPurPlanDataBase
    {
        /// <summary>
        /// 追加追减政府采购项目
        /// </summary>
        private List<AddSubPurPlanModel> _addSubPurPlanList;

        /// <summary>
        /// 追加追减政府采购项目
        /// </summary>
        [XmlArray("ADD_SUB_PUR_PLAN_SET")]
        [XmlArrayItem("ADD_SUB_PUR_PLAN")]
        public List<AddSubPurPlanModel> AddSubPurPlanList
        {
            // Returns the stored list itself, not a copy, so rows a caller adds are the ones
            // written when this object is serialized.
            get { return this._addSubPurPlanList; }
            set { this._addSubPurPlanList = value; }
        }

        /// <summary>
        /// 批复表追加追减政府采购项目
        /// </summary>
        private List<RepAddSubPurPlanModel> _repAddSubPurPlanList;

        /// <summary>
        /// 批复表追加追减政府采购项目
        /// </summary>
        [XmlArray("REP_ADD_SUB_PUR_PLAN_SET")]
        [XmlArrayItem("REP_ADD_SUB_PUR_PLAN")]
        public List<RepAddSubPurPlanModel> RepAddSubPurPlanList
        {
            get { return this._repAddSubPurPlanList; }
            // Accepts null; that undoes what the constructor sets up, and a null list writes no
            // REP_ADD_SUB_PUR_PLAN_SET element when serialized.
            set { this._repAddSubPurPlanList = value; }
        }

        /// <summary>
        /// Creates both lists empty, so these two properties are non-null even when the input has
        /// no matching set elements.
        /// </summary>
        public ApprovedAddSubPurPlanData()
        {
            this.AddSubPurPlanList = new List<AddSubPurPlanModel>();
            this.RepAddSubPurPlanList = new List<RepAddSubPurPlanModel>();
        }
    }
}
