/*
 * Pairs a ConComId with a LimitConditionId; with no XmlElement attributes, XmlSerializer would use
 * the property names as element names.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    public class ConComModel {
        private string _conComId;
        private string _limitConditionId;
        public string ConComId {get{return _conComId;}set{_conComId=value;} }
        public string LimitConditionId {get{return _limitConditionId;}set{_limitConditionId=value;} }
    }
}
