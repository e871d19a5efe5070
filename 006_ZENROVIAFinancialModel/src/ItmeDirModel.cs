/*
 * Holds seven values for one record, which XmlSerializer reads and writes as child elements named
 * by each XmlElement attribute. Each public property only gets or sets its private field, and the
 * serializer ignores those fields because it handles only public members.
 */
using System.Xml.Serialization;
using System;

namespace ZENROVIA.Financial.Model
{
    public class ItmeDirModel
    {
        /// <summary>
        /// ItemDirCode has no IsNullable setting, so a null value is left out of the output. A null
        /// in any of the other properties writes an empty element marked xsi:nil="true".
        /// </summary>
        [XmlElement("ITEM_DIR_CODE")]
        public string ItemDirCode { get { return _itemDirCode; } set { _itemDirCode = value; } }
        [XmlElement(ElementName = "DIR_CODE", IsNullable = true)]
        public string DirCode { get { return _dirCode; } set { _dirCode = value; } }
        [XmlElement(ElementName = "PUR_ITEM_CODE", IsNullable = true)]
        public string PurItemCode { get { return _purItemCode; } set { _purItemCode = value; } }
        [XmlElement(ElementName = "VERSION", IsNullable = true)]
        public string Version { get { return _version; } set { _version = value; } }
        [XmlElement(ElementName = "IS_APPLY_INBEIJING", IsNullable = true)]
        public string IsApplyInbeijing { get { return _isApplyInbeijing; } set { _isApplyInbeijing = value; } }
        /// <summary>
        /// A value of 250 is written as &lt;AMOUNT_LIMIT&gt;250&lt;/AMOUNT_LIMIT&gt;, and
        /// non-numeric text makes deserialization throw.
        /// </summary>
        [XmlElement(ElementName = "AMOUNT_LIMIT", IsNullable = true)]
        public Double? AmountLimit { get { return _amountLimit; } set { _amountLimit = value; } }
        [XmlElement(ElementName = "COMM", IsNullable = true)]
        public string Comm { get { return _comm; } set { _comm = value; } }
        #region Model
        private string _itemDirCode;
        private string _dirCode;
        private string _purItemCode;
        private string _version;
        private string _isApplyInbeijing;
        private Double? _amountLimit;
        private string _comm;
        #endregion

    }
}
