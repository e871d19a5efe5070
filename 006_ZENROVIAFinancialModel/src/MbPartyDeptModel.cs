/*
 * Holds one agency department row (Code, Name, Jglb) as plain strings for XmlSerializer. Code uses
 * the short XmlElement form, so a null Code is omitted from the output, while a null Name or Jglb
 * becomes a nil element.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 机关部门表 modle 
    /// </summary>
    public class MbPartyDeptModel
    {
        private string _code;
        private string _name;
        private string _jglb;

        [XmlElement("CODE")]
        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }
        [XmlElement(ElementName = "NAME", IsNullable = true)]
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        [XmlElement(ElementName = "JGLB", IsNullable = true)]
        public string Jglb
        {
            set { _jglb = value; }
            get { return _jglb; }
        }
    }
}
