/*
 * Records one take-goods line: the purchase plan and consignee it belongs to, an optional config
 * code, a quantity and a remark. The three ID properties carry XmlElement without IsNullable, so a
 * null ID is omitted instead of written as nil.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
    public class TakeGoodsDetailModel {
        private string _takeGoodsDetailId;
        private string _purchasePlanId;
        private string _consigneeId;
        private string _configCode;
        /// <summary>
        /// Quantity is double?, allowing fractional amounts and a null distinct from zero.
        /// </summary>
        private double? _takeGoodsNum;
        private string _remark;
        [XmlElement("TAKE_GOODS_DETAIL_ID")]
        public string TakeGoodsDetailId {get{return _takeGoodsDetailId;}set{_takeGoodsDetailId=value;} }
        [XmlElement("PURCHASE_PLAN_ID")]
        public string PurchasePlanId {get{return _purchasePlanId;}set{_purchasePlanId=value;} }
        [XmlElement("CONSIGNEE_ID")]
        public string ConsigneeId {get{return _consigneeId;}set{_consigneeId=value;} }
        [XmlElement(ElementName="CONFIG_CODE",IsNullable=true)]
        public string ConfigCode {get{return _configCode;}set{_configCode=value;} }
        [XmlElement(ElementName="TAKE_GOODS_NUM",IsNullable=true)]
        public double? TakeGoodsNum {get{return _takeGoodsNum;}set{_takeGoodsNum=value;} }
        [XmlElement(ElementName="REMARK",IsNullable=true)]
        public string Remark {get{return _remark;}set{_remark=value;} }
    }
}
