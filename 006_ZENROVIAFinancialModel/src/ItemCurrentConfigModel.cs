/*
 * Holds the currently active configuration of a purchase item for XML exchange, using the same
 * plain pass-through properties and several of the same element names, such as PUR_ITEM_CODE and
 * CONFIG_CODE.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 主配置项目活动配置
	/// </summary>
	public class ItemCurrentConfigModel
	{
		private string _currentConfigCode;
		private string _purItemCode;
		private string _purItemVersion;
		private string _configCode;
		private string _configName;
		private string _isAvailable;
		/// <summary>
		/// 配置号，唯一
		/// </summary>
		[XmlElement("CURRENT_CONFIG_CODE")]
		public string CurrentConfigCode
		{
			set{ _currentConfigCode=value;}
			get{return _currentConfigCode;}
		}
		[XmlElement(ElementName="PUR_ITEM_CODE",IsNullable=true)]
		public string PurItemCode
		{
			set{ _purItemCode=value;}
			get{return _purItemCode;}
		}
		[XmlElement(ElementName="PUR_ITEM_VERSION",IsNullable=true)]
		public string PurItemVersion
		{
			set{ _purItemVersion=value;}
			get{return _purItemVersion;}
		}
		[XmlElement(ElementName="CONFIG_CODE",IsNullable=true)]
		public string ConfigCode
		{
			set{ _configCode=value;}
			get{return _configCode;}
		}
		/// <summary>
		/// CONFIG_NAME has no IsNullable, so unlike CONFIG_CODE above, a null name is omitted
		/// rather than written as nil.
		/// </summary>
		[XmlElement("CONFIG_NAME")]
		public string ConfigName
		{
			set{ _configName=value;}
			get{return _configName;}
		}
		[XmlElement(ElementName="IS_AVAILABLE",IsNullable=true)]
		public string IsAvailable
		{
			set{ _isAvailable=value;}
			get{return _isAvailable;}
		}
	}
}
