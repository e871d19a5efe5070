/*
 * Holds three text values in a plain get/set class with no checks or behaviour. Without XmlElement
 * attributes, XmlSerializer uses the property names, such as ControlInfoCode, as element names,
 * unlike the upper-case names in the attributed models. It also leaves null values out of the XML.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    ///BC_CONTROL_CONTENT 
    ///创建时间：2014-5-25 21:28:26 
    ///修改时间：2014-5-25 21:28:26 
    ///版本：V1.0 
    /// </summary>
    public class ControlContentModel
    {
        private string _controlCode;
        /// <summary>
        /// CONTROL_CODE 
        /// </summary>			
        public string ControlCode
        {
            get { return _controlCode; }
            set { _controlCode = value; }
        }
        private string _controlInfoCode;
        /// <summary>
        /// CONTROL_INFO_CODE 
        /// </summary>			
        public string ControlInfoCode
        {
            get { return _controlInfoCode; }
            set { _controlInfoCode = value; }
        }
        private string _controlContent;
        /// <summary>
        /// CONTROL_CONTENT 
        /// </summary>			
        public string ControlContent
        {
            get { return _controlContent; }
            set { _controlContent = value; }
        }
    }
}
