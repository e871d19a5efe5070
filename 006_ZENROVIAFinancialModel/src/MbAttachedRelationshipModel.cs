/*
 * A code and name pair serialized as CODE and NAME elements; neither sets IsNullable, so a null
 * value is omitted from the XML.
 */
using System.Xml;
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    public class MbAttachedRelationshipModel
    {
        /// <summary>
        /// Parameterless constructor for XmlSerializer.
        /// </summary>
        public MbAttachedRelationshipModel()
        { }
        #region Model
        private string _code;
        private string _name;
        [XmlElement("CODE")]  
        public string Code
        {
            set { _code = value;}
            get { return _code; }
        }
        [XmlElement("NAME")]  
        public string Name
        {
            set { _name = value;}
            get { return _name; }
        }
        #endregion Model
    }
}
