/*
 * Holds one link between a purchase item and a service type. ITEM_CODE and SERVICE_TYPE use the
 * short XmlElement form, so null values are dropped from the XML. Uuid, ItemName and Version are
 * written as nil elements when null. Nothing checks that an item code and service type pair is
 * unique.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 采购服务项目关系信息表 modle
	/// </summary>
    public class PurchaseItemsServiceModel
    {
        private string _uuid;
        private string _itemCode;
        private string _serviceType;
        private string _itemName;
        private string _version;

        [XmlElement(ElementName = "UUID", IsNullable=true)]
        public string Uuid
        {
            set { _uuid = value; }
            get { return _uuid; }
        }
        [XmlElement("ITEM_CODE")]
        public string ItemCode
        {
            set { _itemCode = value; }
            get { return _itemCode; }
        }
        [XmlElement("SERVICE_TYPE")]
        public string ServiceType
        {
            set { _serviceType = value; }
            get { return _serviceType; }
        }
        [XmlElement(ElementName = "ITEM_NAME", IsNullable=true)]
        public string ItemName
        {
            set { _itemName = value; }
            get { return _itemName; }
        }
        [XmlElement(ElementName = "VERSION", IsNullable=true)]
        public string Version
        {
            set { _version = value; }
            get { return _version; }
        }
    }
}
