/*
 * Holds one row of a procurement statistics table keyed by PurStatisticsCode, with a centralized
 * and a department-centralized amount for each of four categories, prefixed Hj, Hw, Gc and Fw. All
 * amounts are double?, so an absent figure serializes as a nil element rather than zero. Every
 * property is a plain wrapper around its field.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    public class StaGovBuyCgsstj2016Model {
        private string _id;
        /// <summary>
        /// Uses the same PUR_STATISTICS_CODE element name as the key of StaStatisticsCodeModel, so
        /// a row can be matched to its statistics header.
        /// </summary>
        private string _purStatisticsCode;
        /// <summary>
        /// First of eight amounts stored in pairs: each category prefix has a _xxCentralizedPur and
        /// a _xxDepCentralizedPur field. No total is computed here, so any sum must be formed by
        /// the caller.
        /// </summary>
        private double? _hjCentralizedPur;
        private double? _hjDepCentralizedPur;
        private double? _hwCentralizedPur;
        private double? _hwDepCentralizedPur;
        private double? _gcCentralizedPur;
        private double? _gcDepCentralizedPur;
        private double? _fwCentralizedPur;
        private double? _fwDepCentralizedPur;
        /// <summary>
        /// Ordering value stored as double?, unlike the int? SortInfo on BaseDataModel, so
        /// fractional positions survive serialization.
        /// </summary>
        private double? _sortInfo;
        private string _projectName;
        private string _statisticType;
        /// <summary>
        /// Whole-number type code; null serializes as a nil PROJECT_TYPE element.
        /// </summary>
        private int? _projectType;
        [XmlElement("ID")]
        public string Id {get{return _id;}set{_id=value;} }
        [XmlElement(ElementName="PUR_STATISTICS_CODE",IsNullable=true)]
        public string PurStatisticsCode {get{return _purStatisticsCode;}set{_purStatisticsCode=value;} }
        [XmlElement(ElementName="HJ_CENTRALIZED_PUR",IsNullable=true)]
        public double? HjCentralizedPur {get{return _hjCentralizedPur;}set{_hjCentralizedPur=value;} }
        [XmlElement(ElementName="HJ_DEP_CENTRALIZED_PUR",IsNullable=true)]
        public double? HjDepCentralizedPur {get{return _hjDepCentralizedPur;}set{_hjDepCentralizedPur=value;} }
        [XmlElement(ElementName="HW_CENTRALIZED_PUR",IsNullable=true)]
        public double? HwCentralizedPur {get{return _hwCentralizedPur;}set{_hwCentralizedPur=value;} }
        [XmlElement(ElementName="HW_DEP_CENTRALIZED_PUR",IsNullable=true)]
        public double? HwDepCentralizedPur {get{return _hwDepCentralizedPur;}set{_hwDepCentralizedPur=value;} }
        [XmlElement(ElementName="GC_CENTRALIZED_PUR",IsNullable=true)]
        public double? GcCentralizedPur {get{return _gcCentralizedPur;}set{_gcCentralizedPur=value;} }
        [XmlElement(ElementName="GC_DEP_CENTRALIZED_PUR",IsNullable=true)]
        public double? GcDepCentralizedPur {get{return _gcDepCentralizedPur;}set{_gcDepCentralizedPur=value;} }
        [XmlElement(ElementName="FW_CENTRALIZED_PUR",IsNullable=true)]
        public double? FwCentralizedPur {get{return _fwCentralizedPur;}set{_fwCentralizedPur=value;} }
        [XmlElement(ElementName="FW_DEP_CENTRALIZED_PUR",IsNullable=true)]
        public double? FwDepCentralizedPur {get{return _fwDepCentralizedPur;}set{_fwDepCentralizedPur=value;} }
        [XmlElement(ElementName="SORT_INFO",IsNullable=true)]
        public double? SortInfo {get{return _sortInfo;}set{_sortInfo=value;} }
        [XmlElement(ElementName="PROJECT_NAME",IsNullable=true)]
        public string ProjectName {get{return _projectName;}set{_projectName=value;} }
        [XmlElement(ElementName="STATISTIC_TYPE",IsNullable=true)]
        public string StatisticType {get{return _statisticType;}set{_statisticType=value;} }
        [XmlElement(ElementName="PROJECT_TYPE",IsNullable=true)]
        public int? ProjectType {get{return _projectType;}set{_projectType=value;} }
    }
}
