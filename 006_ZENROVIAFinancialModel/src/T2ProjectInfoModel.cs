/*
 * Holds one project record: id, name, code, type, three dates, the creator, the owning ministry,
 * unit and organisation, its area name and code, an availability flag and a year, mapped to
 * upper-case XML elements for XmlSerializer. Id is the only property without IsNullable, so a null
 * Id drops the ID element while any other null is written as xsi:nil. The dates are nullable
 * DateTime values; the rest are strings stored without parsing or checking.
 */
using System;
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    public class T2ProjectInfoModel
    {
        /// <summary>
        /// XmlSerializer skips these private fields and uses the properties; each field starts
        /// null, so an element missing from the input leaves its property null.
        /// </summary>
        private string _id;
        private string _projectName;
        private string _projectCode;
        private string _projectType;
        private DateTime? _createDate;
        private DateTime? _endDate;
        private DateTime? _lastReportDate;
        private string _createPerson;
        private string _proBelongMinist;
        private string _proBelongUnit;
        private string _isAvailable;
        private string _proBelongOrgsign;
        private string _proBelongUnitName;
        private string _proBelongUnitCode;
        private string _projectYear;
        [XmlElement("ID")]
        public string Id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        [XmlElement(ElementName = "PROJECT_NAME", IsNullable = true)]
        public string ProjectName
        {
            // ProjectName and ProjectCode are stored as given; nothing here enforces that a code
            // is unique.
            get { return this._projectName; }
            set { this._projectName = value; }
        }
        [XmlElement(ElementName = "PROJECT_CODE", IsNullable = true)]
        public string ProjectCode
        {
            get { return this._projectCode; }
            set { this._projectCode = value; }
        }
        [XmlElement(ElementName = "PROJECT_TYPE", IsNullable = true)]
        public string ProjectType
        {
            get { return this._projectType; }
            set { this._projectType = value; }
        }
        [XmlElement(ElementName = "CREATE_DATE", IsNullable = true)]
        public DateTime? CreateDate
        {
            // CreateDate, EndDate and LastReportDate are independent; nothing checks that EndDate
            // falls after CreateDate or that LastReportDate lies between them.
            get { return this._createDate; }
            set { this._createDate = value; }
        }
        [XmlElement(ElementName = "END_DATE", IsNullable = true)]
        public DateTime? EndDate
        {
            // Each date element must hold xs:dateTime text to be read; an empty element without
            // xsi:nil makes deserialization throw instead of giving null.
            get { return this._endDate; }
            set { this._endDate = value; }
        }
        [XmlElement(ElementName = "LAST_REPORT_DATE", IsNullable = true)]
        public DateTime? LastReportDate
        {
            get { return this._lastReportDate; }
            set { this._lastReportDate = value; }
        }
        [XmlElement(ElementName = "CREATE_PERSON", IsNullable = true)]
        public string CreatePerson
        {
            get { return this._createPerson; }
            set { this._createPerson = value; }
        }
        [XmlElement(ElementName = "PRO_BELONG_MINIST", IsNullable = true)]
        public string ProBelongMinist
        {
            get { return this._proBelongMinist; }
            set { this._proBelongMinist = value; }
        }
        [XmlElement(ElementName = "PRO_BELONG_UNIT", IsNullable = true)]
        public string ProBelongUnit
        {
            // ProBelongUnit, ProBelongUnitName and ProBelongUnitCode are separate strings; setting
            // one does not update the others.
            get { return this._proBelongUnit; }
            set { this._proBelongUnit = value; }
        }
        ///<summary>
        ///是否可用 
        ///</summary>
        [XmlElement(ElementName = "IS_AVAILABLE", IsNullable = true)]
        public string IsAvailable
        {
            get { return this._isAvailable; }
            set { this._isAvailable = value; }
        }
        ///<summary>
        ///项目所属机构全标识 
        ///</summary>
        [XmlElement(ElementName = "PRO_BELONG_ORGSIGN", IsNullable = true)]
        public string ProBelongOrgsign
        {
            get { return this._proBelongOrgsign; }
            set { this._proBelongOrgsign = value; }
        }
        ///<summary>
        ///行政区划名称（地市级名称） 
        ///</summary>
        [XmlElement(ElementName = "PRO_BELONG_UNIT_NAME", IsNullable = true)]
        public string ProBelongUnitName
        {
            get { return this._proBelongUnitName; }
            set { this._proBelongUnitName = value; }
        }
        ///<summary>
        ///行政区划编码（地市级编码） 
        ///</summary>
        [XmlElement(ElementName = "PRO_BELONG_UNIT_CODE", IsNullable = true)]
        public string ProBelongUnitCode
        {
            get { return this._proBelongUnitCode; }
            set { this._proBelongUnitCode = value; }
        }
        ///<summary>
        ///项目年度 
        ///</summary>
        [XmlElement(ElementName = "PROJECT_YEAR", IsNullable = true)]
        public string ProjectYear
        {
            // ProjectYear is text, so comparing years as strings gives numeric order only while
            // every value has the same number of digits.
            get { return this._projectYear; }
            set { this._projectYear = value; }
        }
    }
}
