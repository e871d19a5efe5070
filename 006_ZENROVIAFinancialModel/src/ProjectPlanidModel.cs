/*
 * Records the update status of one purchase plan for XML exchange: who updated it, when, its
 * state, an export flag, a budget year, a count and a source marker. Every property uses
 * IsNullable = true, so null values serialize as xsi:nil elements rather than being omitted.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    ///<summary>
    /// ProjectPlanidModel
    ///</summary> 
    public class ProjectPlanidModel
    {
        #region Model
        
        private string _purchasePlanId;
        
        [XmlElement(ElementName = "PURCHASE_PLAN_ID", IsNullable = true)]
        public string PurchasePlanId
        {
            get { return _purchasePlanId; }
            set { _purchasePlanId = value; }
        }
        
        private string _updatePersonId;
        
        [XmlElement(ElementName = "UPDATE_PERSON_ID", IsNullable = true)]
        public string UpdatePersonId
        {
            get { return _updatePersonId; }
            set { _updatePersonId = value; }
        }
        
        private string _updatePresonName;
        
        /// <summary>
        /// Element names are matched exactly, so UPDATE_PRESON_NAME must be kept as written here
        /// for existing XML to load into this property.
        /// </summary>
        [XmlElement(ElementName = "UPDATE_PRESON_NAME", IsNullable = true)]
        public string UpdatePresonName
        {
            get { return _updatePresonName; }
            set { _updatePresonName = value; }
        }
        
        private string _state;
        
        [XmlElement(ElementName = "STATE", IsNullable = true)]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }
        
        /// <summary>
        /// XmlSerializer reads UPDATE_DATE in xs:dateTime form, a date then 'T' then a time. A
        /// value that does not parse makes deserialization fail rather than yield null.
        /// </summary>
        private DateTime? _updateDate = null;
        
        [XmlElement(ElementName = "UPDATE_DATE", IsNullable = true)]
        public DateTime? UpdateDate
        {
            get { return _updateDate; }
            set { _updateDate = value; }
        }
        
        private string _isExport;
        
        [XmlElement(ElementName = "IS_EXPORT", IsNullable = true)]
        public string IsExport
        {
            get { return _isExport; }
            set { _isExport = value; }
        }
        
        private string _bugetYear;
        
        [XmlElement(ElementName = "BUGET_YEAR", IsNullable = true)]
        public string BugetYear
        {
            get { return _bugetYear; }
            set { _bugetYear = value; }
        }
        
        /// <summary>
        /// IndexCount is a double although it holds a count, so fractional values such as 2.5 are
        /// accepted and not rounded.
        /// </summary>
        private double? _indexCount = null;
        
        [XmlElement(ElementName = "INDEX_COUNT", IsNullable = true)]
        public double? IndexCount
        {
            get { return _indexCount; }
            set { _indexCount = value; }
        }
        
        private string _dataSources;
        
        [XmlElement(ElementName = "DATA_SOURCES", IsNullable = true)]
        public string DataSources
        {
            get { return _dataSources; }
            set { _dataSources = value; }
        }
        
        #endregion Model

    }
}
