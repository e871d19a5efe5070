/*
 * Holds one limit-condition result row: identifying strings, three nullable numeric counters and
 * an operation timestamp. Each is a plain XmlSerializer-mapped property backed by its own field,
 * with no logic between them.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{

    public class LimitConditionResultModel
    {

        private string _lcrId;

        private string _type;

        private string _orgsign;

        /// <summary>
        /// Year is a string here, so it is neither parsed nor range-checked, and an empty element
        /// reads back as an empty string.
        /// </summary>
        private string _year;

        /// <summary>
        /// TotalNumber, UsedNumber and ExecNumber are stored separately, and nothing computes a
        /// remainder. With 10 total and 3 used, no value of 7 exists unless a caller derives it.
        /// </summary>
        private double? _totalNumber = null;

        private double? _usedNumber = null;

        private double? _execNumber = null;

        private string _purItemCode;

        private string _itemVersion;

        private string _purItemName;

        /// <summary>
        /// The OPERTIME element must hold xs:dateTime text. An empty element without xsi:nil fails
        /// to parse, while a missing one leaves the starting null.
        /// </summary>
        private DateTime? _opertime = null;

        [XmlElement(ElementName = "LCR_ID", IsNullable = true)]
        public string LcrId
        {
            get { return _lcrId; }
            set { _lcrId = value; }
        }

        [XmlElement(ElementName = "TYPE", IsNullable = true)]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        [XmlElement(ElementName = "ORGSIGN", IsNullable = true)]
        public string Orgsign
        {
            get { return _orgsign; }
            set { _orgsign = value; }
        }

        [XmlElement(ElementName = "YEAR", IsNullable = true)]
        public string Year
        {
            get { return _year; }
            set { _year = value; }
        }

        [XmlElement(ElementName = "TOTAL_NUMBER", IsNullable = true)]
        public double? TotalNumber
        {
            get { return _totalNumber; }
            set { _totalNumber = value; }
        }

        [XmlElement(ElementName = "USED_NUMBER", IsNullable = true)]
        public double? UsedNumber
        {
            get { return _usedNumber; }
            set { _usedNumber = value; }
        }

        [XmlElement(ElementName = "EXEC_NUMBER", IsNullable = true)]
        public double? ExecNumber
        {
            get { return _execNumber; }
            set { _execNumber = value; }
        }

        [XmlElement(ElementName = "PUR_ITEM_CODE", IsNullable = true)]
        public string PurItemCode
        {
            get { return _purItemCode; }
            set { _purItemCode = value; }
        }

        /// <summary>
        /// ItemVersion is text, so its type implies no numeric ordering of versions.
        /// </summary>
        [XmlElement(ElementName = "ITEM_VERSION", IsNullable = true)]
        public string ItemVersion
        {
            get { return _itemVersion; }
            set { _itemVersion = value; }
        }

        [XmlElement(ElementName = "PUR_ITEM_NAME", IsNullable = true)]
        public string PurItemName
        {
            get { return _purItemName; }
            set { _purItemName = value; }
        }

        [XmlElement(ElementName = "OPERTIME", IsNullable = true)]
        public DateTime? Opertime
        {
            get { return _opertime; }
            set { _opertime = value; }
        }
    }
}
