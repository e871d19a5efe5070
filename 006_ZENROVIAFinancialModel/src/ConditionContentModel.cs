/*
 * Pairs two text identifiers in a plain get/set class with no logic. Its properties carry no
 * XmlElement attributes. XmlSerializer therefore names the elements after the properties, such as
 * ConditionContentId, and omits any that are null.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    ///BC_CONDITION_CONTENT 
    ///创建时间：2014-5-25 21:28:21 
    ///修改时间：2014-5-25 21:28:21 
    ///版本：V1.0 
    /// </summary>
    public class ConditionContentModel
    {
        private string _conditionContentId;
        /// <summary>
        /// CONDITION_CONTENT_ID 
        /// </summary>			
        public string ConditionContentId
        {
            get { return _conditionContentId; }
            set { _conditionContentId = value; }
        }
        private string _conComId;
        /// <summary>
        /// CON_COM_ID 
        /// </summary>			
        public string ConComId
        {
            get { return _conComId; }
            set { _conComId = value; }
        }
    }
}
