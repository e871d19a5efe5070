/*
 * Describes one control entry of a template for XML exchange, each property a plain get/set over
 * its field under an element name.
 */
using System.Xml.Serialization;

namespace ZENROVIA.Financial.Model
{
    public class TemplateItemModel
    {
        private string _itmeCode;       
        private string _templatCode;        
        private string _itmeName;        
        private string _itemType;        
        private int? _seqNum=null;
        


        /// <summary>
        /// ItmeCode, ItmeName and ItemType use the short attribute form, so a null value is omitted
        /// from the XML instead of being written as xsi:nil.
        /// </summary>
        [XmlElement("ITME_CODE")]
		public string ItmeCode
		{
			get{return _itmeCode;}
            set{ _itmeCode = value;}
		}		
        [XmlElement(ElementName ="TEMPLAT_CODE",IsNullable=true)]
		public string TemplatCode
		{
			get{return _templatCode;}
            set{ _templatCode = value;}
		}		
		/// <summary>
		/// 控件id(如text1)
		/// </summary>
        [XmlElement("ITME_NAME")]
		public string ItmeName
		{
			get{return _itmeName;}
            set{ _itmeName = value;}
		}		
		/// <summary>
		/// 控件类型
		/// </summary>
        [XmlElement("ITEM_TYPE")]
		public string ItemType
		{
			get{return _itemType;}
            set{ _itemType = value;}
		}		
        /// <summary>
        /// SeqNum is an int?, so null means no position was given, and nothing here orders or
        /// renumbers items.
        /// </summary>
        [XmlElement(ElementName ="SEQ_NUM",IsNullable=true)]
		public int? SeqNum
		{
			get{return _seqNum;}
            set{ _seqNum = value;}
		}		
		

    }
}
