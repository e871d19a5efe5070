/*
 * Describes one reporting-time configuration: identifiers, a report span, and a start and an end,
 * each given as a text value plus a nullable day count. All properties are nullable in XML, so a
 * null value is written as an xsi:nil element. The class does not check that the end falls after
 * the start.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    ///<summary>
    /// ReportTimeConfigModel
    ///</summary> 
    public class ReportTimeConfigModel
    {
        #region Model
        
        private string _configId;
        
        [XmlElement(ElementName = "CONFIG_ID", IsNullable = true)]
        public string ConfigId
        {
            get { return _configId; }
            set { _configId = value; }
        }
        
        private string _configName;
        
        [XmlElement(ElementName = "CONFIG_NAME", IsNullable = true)]
        public string ConfigName
        {
            get { return _configName; }
            set { _configName = value; }
        }
        
        private string _configCode;
        
        [XmlElement(ElementName = "CONFIG_CODE", IsNullable = true)]
        public string ConfigCode
        {
            get { return _configCode; }
            set { _configCode = value; }
        }
        
        private string _reportSpan;
        
        [XmlElement(ElementName = "REPORT_SPAN", IsNullable = true)]
        public string ReportSpan
        {
            get { return _reportSpan; }
            set { _reportSpan = value; }
        }
        
        private string _starttimepl;
        
        [XmlElement(ElementName = "STARTTIMEPL", IsNullable = true)]
        public string Starttimepl
        {
            get { return _starttimepl; }
            set { _starttimepl = value; }
        }
        
        /// <summary>
        /// Startdays is int?, so &lt;STARTDAYS&gt;3&lt;/STARTDAYS&gt; reads as 3 and an absent or
        /// nil element reads as null. A fractional value such as 2.5 makes deserialization throw
        /// rather than round.
        /// </summary>
        private int? _startdays = null;
        
        [XmlElement(ElementName = "STARTDAYS", IsNullable = true)]
        public int? Startdays
        {
            get { return _startdays; }
            set { _startdays = value; }
        }
        
        private string _endtimepl;
        
        [XmlElement(ElementName = "ENDTIMEPL", IsNullable = true)]
        public string Endtimepl
        {
            get { return _endtimepl; }
            set { _endtimepl = value; }
        }
        
        /// <summary>
        /// Endtimedays pairs with Endtimepl as Startdays pairs with Starttimepl. The halves are set
        /// independently, so one may be null while the other is not.
        /// </summary>
        private int? _endtimedays = null;
        
        [XmlElement(ElementName = "ENDTIMEDAYS", IsNullable = true)]
        public int? Endtimedays
        {
            get { return _endtimedays; }
            set { _endtimedays = value; }
        }
        
        #endregion Model

    }
}
