/*
 * Describes one attribute definition attached to a budget catalogue entry, mapped field by field
 * to XML elements. DirAttrCode, ControlPoint and IsRadio use the short XmlElement form, so a null
 * value omits their elements. DirCode, IsForce and RemarkInfo are written as xsi:nil elements when
 * null.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 政府采购预算目录属性定义表
    /// </summary>
    public class DirAttrModel
    {
        private string _dirAttrCode;
        /// <summary>
        /// 预算目录属性定义编码
        /// </summary>		
        [XmlElement("DIR_ATTR_CODE")]
        public string DirAttrCode
        {
            get { return _dirAttrCode; }
            set { _dirAttrCode = value; }
        }
        /// <summary>
        /// DirCode links the attribute to its catalogue entry by code only, and no object reference
        /// is held.
        /// </summary>
        private string _dirCode;
        /// <summary>
        /// 预算目录编码
        /// </summary>		
        [XmlElement(ElementName = "DIR_CODE",IsNullable = true)]
        public string DirCode
        {
            get { return _dirCode; }
            set { _dirCode = value; }
        }
        private string _controlPoint;
        /// <summary>
        /// 按控制点
        /// </summary>		
        [XmlElement("CONTROL_POINT")]
        public string ControlPoint
        {
            get { return _controlPoint; }
            set { _controlPoint = value; }
        }
        /// <summary>
        /// IsRadio and IsForce hold flag values as strings, so the XML text is kept exactly as
        /// given and is not converted to bool.
        /// </summary>
        private string _isRadio;
        /// <summary>
        /// 可否多选
        /// </summary>		
        [XmlElement("IS_RADIO")]
        public string IsRadio
        {
            get { return _isRadio; }
            set { _isRadio = value; }
        }
        private string _isForce;
        /// <summary>
        /// 勾选0或1强制必填值
        /// </summary>		
        [XmlElement(ElementName = "IS_FORCE",IsNullable = true)]
        public string IsForce
        {
            get { return _isForce; }
            set { _isForce = value; }
        }
        private string _remarkInfo;
        /// <summary>
        /// 备注
        /// </summary>		
        [XmlElement(ElementName = "REMARK_INFO",IsNullable = true)]
        public string RemarkInfo
        {
            get { return _remarkInfo; }
            set { _remarkInfo = value; }
        }
    }
}
