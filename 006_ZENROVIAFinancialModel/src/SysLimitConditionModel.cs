/*
 * Holds one limit condition as eight settable values for XmlSerializer, covering id, name, code,
 * amount, remarks, state, ORGSIGN and unit. The class stores the amount but never compares any
 * value against it. LIMIT_CONDITION_ID is dropped from the output when null, and the other
 * elements are written as xsi:nil.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    ///SysLimitConditionModel 
    ///创建时间：2014-7-28 10:59:21 
    ///修改时间：2014-7-28 10:59:21 
    ///版本：V1.0 
    /// </summary>
    public class SysLimitConditionModel
    {
       
        /// <summary>
        /// Without IsNullable, a null id writes no element. A document without LIMIT_CONDITION_ID
        /// deserializes with this left null.
        /// </summary>
        private string _limitConditionId;
        /// <summary>
        /// LIMIT_CONDITION_ID 
        /// </summary>			
        [XmlElement("LIMIT_CONDITION_ID")]
        public string LimitConditionId
        {
            get { return _limitConditionId; }
            set { _limitConditionId = value; }
        }
        private string _limitConditionName;
        /// <summary>
        /// LIMIT_CONDITION_NAME 
        /// </summary>			
        [XmlElement(ElementName = "LIMIT_CONDITION_NAME", IsNullable = true)]
        public string LimitConditionName
        {
            get { return _limitConditionName; }
            set { _limitConditionName = value; }
        }
        private string _limitConditionCode;
        /// <summary>
        /// LIMIT_CONDITION_CODE 
        /// </summary>			
        [XmlElement(ElementName = "LIMIT_CONDITION_CODE", IsNullable = true)]
        public string LimitConditionCode
        {
            get { return _limitConditionCode; }
            set { _limitConditionCode = value; }
        }
        /// <summary>
        /// Typed double?, so null means no amount and differs from 0. A value of 5000 is written as
        /// &lt;LIMIT_CONDITION_AMOUNT&gt;5000&lt;/LIMIT_CONDITION_AMOUNT&gt;. No sign or range
        /// check applies, so negative values are kept as set.
        /// </summary>
        private double? _limitConditionAmount = null;
        /// <summary>
        /// LIMIT_CONDITION_AMOUNT 
        /// </summary>			
        [XmlElement(ElementName = "LIMIT_CONDITION_AMOUNT", IsNullable = true)]
        public double? LimitConditionAmount
        {
            get { return _limitConditionAmount; }
            set { _limitConditionAmount = value; }
        }
        private string _remarks;
        /// <summary>
        /// REMARKS 
        /// </summary>			
        [XmlElement(ElementName = "REMARKS", IsNullable = true)]
        public string Remarks
        {
            get { return _remarks; }
            set { _remarks = value; }
        }
        /// <summary>
        /// State is free text, and no allowed values are enforced.
        /// </summary>
        private string _limitConditionState;
        /// <summary>
        /// LIMIT_CONDITION_STATE 
        /// </summary>			
        [XmlElement(ElementName = "LIMIT_CONDITION_STATE", IsNullable = true)]
        public string LimitConditionState
        {
            get { return _limitConditionState; }
            set { _limitConditionState = value; }
        }
        private string _orgsign;
        /// <summary>
        /// ORGSIGN 
        /// </summary>			
        [XmlElement(ElementName = "ORGSIGN", IsNullable = true)]
        public string Orgsign
        {
            get { return _orgsign; }
            set { _orgsign = value; }
        }
        /// <summary>
        /// The unit is stored as a string separate from the amount, and nothing in this class
        /// converts or scales the amount by it.
        /// </summary>
        private string _limitConditionUnit;
        /// <summary>
        /// LIMIT_CONDITION_UNIT 
        /// </summary>			
        [XmlElement(ElementName = "LIMIT_CONDITION_UNIT", IsNullable = true)]
        public string LimitConditionUnit
        {
            get { return _limitConditionUnit; }
            set { _limitConditionUnit = value; }
        }
    }
}
