/*
 * Holds one base-settings record as plain settable properties that XmlSerializer maps to
 * upper-case XML elements. The class has no logic or validation of its own. BaseInfoid is written
 * only when it is set. Every other property uses IsNullable, so a null value still produces an
 * element marked xsi:nil="true" and reads back as null.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 基础设置表
    /// </summary>
    public class BaseInfoModel
    {
        /// <summary>
        /// BaseInfoid has no IsNullable flag, so when it is null the serializer leaves BASE_INFOID
        /// out entirely instead of writing a nil element.
        /// </summary>
        private string _baseInfoid;
        /// <summary>
        /// 基础设置信息表编码
        /// </summary>		
        [XmlElement(ElementName = "BASE_INFOID")]
        public string BaseInfoid
        {
            get { return _baseInfoid; }
            set { _baseInfoid = value; }
        }
        private string _executeCode;
        /// <summary>
        /// 执行编码
        /// </summary>		
        [XmlElement(ElementName = "EXECUTE_CODE",IsNullable = true)]
        public string ExecuteCode
        {
            get { return _executeCode; }
            set { _executeCode = value; }
        }
        /// <summary>
        /// Both prices are double?, so a missing price stays null instead of becoming 0, and an
        /// xsi:nil element deserializes back to null.
        /// </summary>
        private double? _payCenterPrice = null;
        /// <summary>
        /// 些中心零售价
        /// </summary>		
        [XmlElement(ElementName = "PAY_CENTER_PRICE",IsNullable = true )]
        public double? PayCenterPrice
        {
            get { return _payCenterPrice; }
            set { _payCenterPrice = value; }
        }
        private string _actualPaymentPlace;
        /// <summary>
        /// 实际付販地
        /// </summary>		
        [XmlElement(ElementName = "ACTUAL_PAYMENT_PLACE",IsNullable = true)]
        public string ActualPaymentPlace
        {
            get { return _actualPaymentPlace; }
            set { _actualPaymentPlace = value; }
        }
        private double? _payFactPrice = null;
        /// <summary>
        /// 实际零售价格
        /// </summary>		
        [XmlElement(ElementName = "PAY_FACT_PRICE",IsNullable = true )]
        public double? PayFactPrice
        {
            get { return _payFactPrice; }
            set { _payFactPrice = value; }
        }
        private string _demo;
        /// <summary>
        /// 备注
        /// </summary>		
        [XmlElement(ElementName = "DEMO",IsNullable = true)]
        public string Demo
        {
            get { return _demo; }
            set { _demo = value; }
        }
    }
}
