/*
 * Holds four text values for one record as a plain get/set class with no logic, checks or shared
 * state. XmlSerializer maps each property to the upper-case element name given in its attribute.
 */
using System;
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    ///BC_GOODS_CLS_RELA_BRAND 
    ///创建时间：2014-5-29 15:30:07 
    ///修改时间：2014-5-29 15:30:07 
    ///版本：V1.0 
    /// </summary>
    public class BcGoodsClsRelaBrandModel
    {
       
        /// <summary>
        /// RELA_ID is the only element in this class declared without IsNullable. XmlSerializer
        /// therefore leaves it out of the output when it is null, instead of writing an xsi:nil
        /// element. A document that lacks it reads back with RelaId null.
        /// </summary>
        private string _relaId;
        /// <summary>
        /// RELA_ID 
        /// </summary>			
        [XmlElement("RELA_ID")]
        public string RelaId
        {
            get { return _relaId; }
            set { _relaId = value; }
        }
        private string _purItemCode;
        /// <summary>
        /// PUR_ITEM_CODE 
        /// </summary>			
        [XmlElement(ElementName = "PUR_ITEM_CODE", IsNullable = true)]
        public string PurItemCode
        {
            get { return _purItemCode; }
            set { _purItemCode = value; }
        }
        private string _version;
        /// <summary>
        /// VERSION 
        /// </summary>			
        [XmlElement(ElementName = "VERSION", IsNullable = true)]
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
        private string _brandId;
        /// <summary>
        /// BRAND_ID 
        /// </summary>			
        [XmlElement(ElementName = "BRAND_ID", IsNullable = true)]
        public string BrandId
        {
            get { return _brandId; }
            set { _brandId = value; }
        }
    }
}
