/*
 * Holds a control result as three strings bound to XML elements: a result code, a directory
 * attribute code and the result text.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    ///<summary>
    /// ControlResultModel
    ///</summary> 
    public class ControlResultModel
    {
        #region Model
        
        private string _controlResultCode;
        
        /// <summary>
        /// The code and the result text below drop their element when null, while DIR_ATTR_CODE is
        /// written as a nil element.
        /// </summary>
        [XmlElement("CONTROL_RESULT_CODE")]
        public string ControlResultCode
        {
            get { return _controlResultCode; }
            set { _controlResultCode = value; }
        }
        
        private string _dirAttrCode;
        
        [XmlElement(ElementName = "DIR_ATTR_CODE", IsNullable = true)]
        public string DirAttrCode
        {
            get { return _dirAttrCode; }
            set { _dirAttrCode = value; }
        }
        
        private string _controlResult;
        
        [XmlElement("CONTROL_RESULT")]
        public string ControlResult
        {
            get { return _controlResult; }
            set { _controlResult = value; }
        }
        
        #endregion Model

    }
}
