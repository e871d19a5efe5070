/*
 * Holds one budget-adjustment bundle for XML exchange: name, operator, unit, dates, state, files
 * and adjustment totals. Every member except the id sets IsNullable, so a null value is serialized
 * as an element with xsi:nil="true" rather than omitted.
 */
using System;
using System.Xml.Serialization;


namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 概算调整捆绑包实体;
    /// </summary>
    public class BudgetAdjustBundleModel
    {
        #region getter and setter
        /// <summary>
        /// As the only element without IsNullable, a null id is left out of the output instead of
        /// written as nil.
        /// </summary>
        [XmlElement("BUDGET_ADJUST_BUNDLE_ID")]
        public string BudgetAdjustBundleId { get; set; }
        [XmlElement(ElementName = "BUNDLE_NAME", IsNullable = true)]
        public string BundleName { get; set; }
        /// <summary>
        /// Nullable DateTime lets a missing time come back as null from a nil element instead of
        /// DateTime.MinValue.
        /// </summary>
        [XmlElement(ElementName = "BUNDLE_TIME",IsNullable = true)]
        public DateTime? BundleTime { get; set; }
        [XmlElement(ElementName = "OPERATOR_ID",IsNullable= true)]
        public string OperatorId { get; set; }
        [XmlElement(ElementName = "OPERATOR_ROLE", IsNullable = true)]
        public string OperatorRole { get; set; }
        [XmlElement(ElementName = "TRANSACT_UNIT", IsNullable = true)]
        public string TransactUnit { get; set; }
        [XmlElement(ElementName = "REPORT_DATE", IsNullable = true)]
        public DateTime? ReportDate { get; set; }
        [XmlElement(ElementName = "ATTACH_FILE", IsNullable = true)]
        public string AttachFile { get; set; }
        [XmlElement(ElementName = "BUNDLE_STATE", IsNullable = true)]
        public string BundleState { get; set; }
        [XmlElement(ElementName = "BUNDLE_EXPORT_FILE", IsNullable = true)]
        public string BundleExportFile { get; set; }
        /// <summary>
        /// Money and count are nullable doubles, so an absent value stays null instead of 0.
        /// </summary>
        [XmlElement(ElementName = "ADJUST_MONEY", IsNullable = true)]
        public double? AdjustMoney { get; set; }
        [XmlElement(ElementName = "ADJUST_COUNT", IsNullable = true)]
        public double? AdjustCount { get; set; }
        [XmlElement(ElementName = "REMARKS", IsNullable = true)]
        public string Remarks { get; set; }
       
        #endregion
    }
}
