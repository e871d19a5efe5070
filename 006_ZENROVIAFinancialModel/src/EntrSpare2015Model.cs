/*
 * Models one leftover-budget record for a purchase item, with project and unit names and codes,
 * budgeted and actual leftovers, a reason text, a year, a state and creator details. XmlSerializer
 * maps each property to the upper-case element named on its attribute. Only ID is written without
 * IsNullable, so a null Id is omitted, while every other null becomes a nil element. Properties
 * store and return their fields without checks.
 */
using System;
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    public class EntrSpare2015Model {
        private string _id;
        private string _projectName;
        private string _purItemName;
        /// <summary>
        /// The budget leftover is a string while _leftActualAmount below is double?, so this one
        /// round-trips any text unparsed, but the actual amount must be numeric XML or
        /// deserialization fails.
        /// </summary>
        private string _leftBudgetAmount;
        private string _leftBudgetObj;
        /// <summary>
        /// Null means no actual figure was supplied; a present value of 0 is kept distinct from
        /// that.
        /// </summary>
        private double? _leftActualAmount;
        private string _leftActualObj;
        private string _notGrantReason;
        /// <summary>
        /// Written in xs:dateTime form when set and as a nil element when null.
        /// </summary>
        private DateTime? _createTime;
        private string _createUserId;
        private string _createUserName;
        /// <summary>
        /// Year held as text, like ExecutesitYear on StaStatisticsCodeModel, so no numeric range
        /// applies.
        /// </summary>
        private string _executesitYear;
        private string _purUnitName;
        private string _purUnitId;
        /// <summary>
        /// State is a free string here, unlike the int? State on StaStatisticsCodeModel, so any
        /// value is accepted.
        /// </summary>
        private string _state;
        private string _purUnitCode;
        private string _unitCode;
        private string _purItemVersion;
        private string _purItemCode;

        [XmlElement("ID")]
        public string Id {get{return _id;}set{_id=value;} }
        [XmlElement(ElementName="PROJECT_NAME",IsNullable=true)]
        public string ProjectName {get{return _projectName;}set{_projectName=value;} }
        [XmlElement(ElementName="PUR_ITEM_NAME",IsNullable=true)]
        public string PurItemName {get{return _purItemName;}set{_purItemName=value;} }
        [XmlElement(ElementName="LEFT_BUDGET_AMOUNT",IsNullable=true)]
        public string LeftBudgetAmount {get{return _leftBudgetAmount;}set{_leftBudgetAmount=value;} }
        [XmlElement(ElementName="LEFT_BUDGET_OBJ",IsNullable=true)]
        public string LeftBudgetObj {get{return _leftBudgetObj;}set{_leftBudgetObj=value;} }
        [XmlElement(ElementName="LEFT_ACTUAL_AMOUNT",IsNullable=true)]
        public double? LeftActualAmount {get{return _leftActualAmount;}set{_leftActualAmount=value;} }
        [XmlElement(ElementName="LEFT_ACTUAL_OBJ",IsNullable=true)]
        public string LeftActualObj {get{return _leftActualObj;}set{_leftActualObj=value;} }
        [XmlElement(ElementName="NOT_GRANT_REASON",IsNullable=true)]
        public string NotGrantReason {get{return _notGrantReason;}set{_notGrantReason=value;} }
        [XmlElement(ElementName="CREATE_TIME",IsNullable=true)]
        public DateTime? CreateTime {get{return _createTime;}set{_createTime=value;} }
        [XmlElement(ElementName="CREATE_USER_ID",IsNullable=true)]
        public string CreateUserId {get{return _createUserId;}set{_createUserId=value;} }
        [XmlElement(ElementName="CREATE_USER_NAME",IsNullable=true)]
        public string CreateUserName {get{return _createUserName;}set{_createUserName=value;} }
        [XmlElement(ElementName="EXECUTESIT_YEAR",IsNullable=true)]
        public string ExecutesitYear {get{return _executesitYear;}set{_executesitYear=value;} }
        [XmlElement(ElementName="PUR_UNIT_NAME",IsNullable=true)]
        public string PurUnitName {get{return _purUnitName;}set{_purUnitName=value;} }
        [XmlElement(ElementName="PUR_UNIT_ID",IsNullable=true)]
        public string PurUnitId {get{return _purUnitId;}set{_purUnitId=value;} }
        [XmlElement(ElementName="STATE",IsNullable=true)]
        public string State {get{return _state;}set{_state=value;} }
        [XmlElement(ElementName="PUR_UNIT_CODE",IsNullable=true)]
        public string PurUnitCode {get{return _purUnitCode;}set{_purUnitCode=value;} }
        [XmlElement(ElementName="UNIT_CODE",IsNullable=true)]
        public string UnitCode {get{return _unitCode;}set{_unitCode=value;} }
        [XmlElement(ElementName="PUR_ITEM_VERSION",IsNullable=true)]
        public string PurItemVersion {get{return _purItemVersion;}set{_purItemVersion=value;} }
        [XmlElement(ElementName="PUR_ITEM_CODE",IsNullable=true)]
        public string PurItemCode {get{return _purItemCode;}set{_purItemCode=value;} }
    }
}
