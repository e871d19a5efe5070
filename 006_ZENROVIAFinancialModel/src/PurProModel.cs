/*
 * Holds one purchase project type record as string properties plus a nullable order number, with
 * no behaviour beyond storing and returning each value. PurProId uses the short XmlElement form,
 * so it is left out of the XML when null; the others are written as nil elements.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 采购项目数据类型 modle 
	/// </summary>
    public class PurProModel
    {
        private string _purProId;
        private string _purProName;
        private string _purProCode;
        private string _purProGrade;
        /// <summary>
        /// int? lets a missing PUR_PRO_ORDER stay null rather than read as 0, so an unset order
        /// stays distinct from order 0.
        /// </summary>
        private int? _purProOrder = null;
        private string _purProPayment;
        private string _purProDemo;

        [XmlElement("PUR_PRO_ID")]
        public string PurProId
        {
            set { _purProId = value; }
            get { return _purProId; }
        }
        [XmlElement(ElementName = "PUR_PRO_NAME", IsNullable=true)]
        public string PurProName
        {
            set { _purProName = value; }
            get { return _purProName; }
        }
        [XmlElement(ElementName = "PUR_PRO_CODE", IsNullable=true)]
        public string PurProCode
        {
            set { _purProCode = value; }
            get { return _purProCode; }
        }
        [XmlElement(ElementName = "PUR_PRO_GRADE", IsNullable=true)]
        public string PurProGrade
        {
            set { _purProGrade = value; }
            get { return _purProGrade; }
        }
        /// <summary>
        /// XmlSerializer maps the properties, not the fields, so the declaration order of the
        /// private fields has no effect on the XML.
        /// </summary>
        [XmlElement(ElementName = "PUR_PRO_PAYMENT", IsNullable=true)]
        public string PurProPayment
        {
            set { _purProPayment = value; }
            get { return _purProPayment; }
        }
        [XmlElement(ElementName = "PUR_PRO_ORDER", IsNullable=true)]
        public int? PurProOrder
        {
            set { _purProOrder = value; }
            get { return _purProOrder; }
        }
        [XmlElement(ElementName = "PUR_PRO_DEMO", IsNullable=true)]
        public string PurProDemo
        {
            set { _purProDemo = value; }
            get { return _purProDemo; }
        }
    }
}
