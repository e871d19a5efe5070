/*
 * Links a purchase plan to a project through four string properties, which XmlSerializer writes as
 * PLAN_RELA_UUID, PURCHASE_PLAN_ID, PROJ_UUID and APPLY_TYPE. Each accessor only reads or replaces
 * its private field.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 公务用车改革采购项目--02150124--model
    /// </summary>
    [Serializable()]
    public class ImportProjPlanRelaModel
    {
        

        /// <summary>
        /// 计划项目关系UUID
        /// </summary>
        private string _planRelaUuid = null;

        /// <summary>
        /// 计划项目关系UUID
        /// </summary>
        [XmlElement(ElementName = "PLAN_RELA_UUID", IsNullable = true)]
        public string PlanRelaUuid
        {
            get { return _planRelaUuid; }
            set { _planRelaUuid = value; }
        }

        /// <summary>
        /// 采购计划ID
        /// </summary>
        private string _purchasePlanId = null;

        /// <summary>
        /// 采购计划ID
        /// </summary>
        [XmlElement("PURCHASE_PLAN_ID")]
        public string PurchasePlanId
        {
            // PURCHASE_PLAN_ID and PROJ_UUID have no IsNullable flag, so when null they are left
            // out of the XML entirely. The relation UUID and the apply type are written as xsi:nil
            // elements instead.
            get { return _purchasePlanId; }
            set { _purchasePlanId = value; }
        }

        /// <summary>
        /// 项目UUID
        /// </summary>
        private string _projUuid = null;

        /// <summary>
        /// 项目UUID
        /// </summary>
        [XmlElement("PROJ_UUID")]
        public string ProjUuid
        {
            // A relation read from XML that lacks PROJ_UUID keeps null here, because the setter is
            // never called.
            get { return _projUuid; }
            set { _projUuid = value; }
        }

        /// <summary>
        /// 公车改革采购项目规范申报类型
        /// </summary>
        private string _applyType = null;

        /// <summary>
        /// 公车改革采购项目规范申报类型
        /// </summary>
        [XmlElement(ElementName = "APPLY_TYPE", IsNullable = true)]
        public string ApplyType
        {
            get { return _applyType; }
            set { _applyType = value; }
        }
    }
}
