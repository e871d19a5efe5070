/*
 * Holds one configuration entry: an id, a GatPurPlanId reference string, a code, a name, a
 * quantity, prices and remarks. Each is an independent XmlSerializer-mapped property, and nothing
 * is computed or validated.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{

    public class GetPurchaseConfigModel
    {

        private string _purConfigId;

        private string _gatPurPlanId;

        private string _configCode;

        private string _configName;

        private int? _purchaseAmount = null;

        /// <summary>
        /// ConfigTotalAmount is not derived. With PurchaseAmount 4 and SuggestPrivce 250 set, the
        /// total stays null until it is assigned, so callers must keep it consistent themselves.
        /// </summary>
        private double? _suggestPrivce = null;

        private double? _configTotalAmount = null;

        private string _configLevel;

        private string _remarkInfo;

        [XmlElement(ElementName = "PUR_CONFIG_ID", IsNullable = true)]
        public string PurConfigId
        {
            get { return _purConfigId; }
            set { _purConfigId = value; }
        }

        [XmlElement(ElementName = "GAT_PUR_PLAN_ID", IsNullable = true)]
        public string GatPurPlanId
        {
            get { return _gatPurPlanId; }
            set { _gatPurPlanId = value; }
        }

        [XmlElement(ElementName = "CONFIG_CODE", IsNullable = true)]
        public string ConfigCode
        {
            get { return _configCode; }
            set { _configCode = value; }
        }

        /// <summary>
        /// Unlike its neighbours, this element has no IsNullable, so a null ConfigName is omitted
        /// from the XML instead of being written with xsi:nil.
        /// </summary>
        [XmlElement("CONFIG_NAME")]
        public string ConfigName
        {
            get { return _configName; }
            set { _configName = value; }
        }

        /// <summary>
        /// This is an int? count: text such as 4 reads fine, while 4.5 or a value past Int32 range
        /// fails deserialization.
        /// </summary>
        [XmlElement(ElementName = "PURCHASE_AMOUNT", IsNullable = true)]
        public int? PurchaseAmount
        {
            get { return _purchaseAmount; }
            set { _purchaseAmount = value; }
        }

        /// <summary>
        /// The element name comes from ElementName, so SUGGEST_PRIVCE must match incoming documents
        /// exactly, whatever the property is called.
        /// </summary>
        [XmlElement(ElementName = "SUGGEST_PRIVCE", IsNullable = true)]
        public double? SuggestPrivce
        {
            get { return _suggestPrivce; }
            set { _suggestPrivce = value; }
        }

        [XmlElement(ElementName = "CONFIG_TOTAL_AMOUNT", IsNullable = true)]
        public double? ConfigTotalAmount
        {
            get { return _configTotalAmount; }
            set { _configTotalAmount = value; }
        }

        [XmlElement(ElementName = "CONFIG_LEVEL", IsNullable = true)]
        public string ConfigLevel
        {
            get { return _configLevel; }
            set { _configLevel = value; }
        }

        [XmlElement(ElementName = "REMARK_INFO", IsNullable = true)]
        public string RemarkInfo
        {
            get { return _remarkInfo; }
            set { _remarkInfo = value; }
        }
    }
}
