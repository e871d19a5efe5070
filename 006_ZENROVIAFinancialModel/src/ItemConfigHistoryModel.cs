/*
 * Carries one configuration entry for a purchase item, read from and written to XML by
 * XmlSerializer under the ElementName values below. The properties only pass values through to
 * their fields, and C# supplies the public parameterless constructor that the serializer needs.
 * ConfigCode, ConfigName and Id have no IsNullable, so they are left out when null, while every
 * other member is written as an xsi:nil element.
 */
using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 配置信息记录
	/// </summary>
	public class ItemConfigHistoryModel
	{
		private string _configCode;
		private string _configName;
		private string _purItemCode;
		private string _isAvailable;
		/// <summary>
		/// This is the only numeric member; null means the SUGGEST_PRIVCE element was absent or
		/// nil, which differs from a price of zero.
		/// </summary>
		private double? _suggestPrivce;
		private string _orgsign;
		private string _remarkInfo;
		private string _configType;
		private string _deptConfigType;
		/// <summary>
		/// The year, period and version are strings, so a value such as "2015" is kept as text, and
		/// any comparison or sorting on these fields is textual.
		/// </summary>
		private string _purYear;
		private string _purPeriod;
		private string _id;
		private string _state;
		/// <summary>
		/// The creation time is also a plain string, so no date parsing or format checking happens
		/// on read or write.
		/// </summary>
		private string _createTime;
		private string _createUserId;
		private string _createUserName;
		private string _purItemVersion;
		[XmlElement("CONFIG_CODE")]
		public string ConfigCode
		{
			set{ _configCode=value;}
			get{return _configCode;}
		}
		[XmlElement("CONFIG_NAME")]
		public string ConfigName
		{
			set{ _configName=value;}
			get{return _configName;}
		}
		[XmlElement(ElementName="PUR_ITEM_CODE",IsNullable=true)]
		public string PurItemCode
		{
			set{ _purItemCode=value;}
			get{return _purItemCode;}
		}
		[XmlElement(ElementName="IS_AVAILABLE",IsNullable=true)]
		public string IsAvailable
		{
			set{ _isAvailable=value;}
			get{return _isAvailable;}
		}
		[XmlElement(ElementName="SUGGEST_PRIVCE",IsNullable=true)]
		public double? SuggestPrivce
		{
			set{ _suggestPrivce=value;}
			get{return _suggestPrivce;}
		}
		[XmlElement(ElementName="ORGSIGN",IsNullable=true)]
		public string Orgsign
		{
			set{ _orgsign=value;}
			get{return _orgsign;}
		}
		[XmlElement(ElementName="REMARK_INFO",IsNullable=true)]
		public string RemarkInfo
		{
			set{ _remarkInfo=value;}
			get{return _remarkInfo;}
		}
		[XmlElement(ElementName="CONFIG_TYPE",IsNullable=true)]
		public string ConfigType
		{
			set{ _configType=value;}
			get{return _configType;}
		}
		[XmlElement(ElementName="DEPT_CONFIG_TYPE",IsNullable=true)]
		public string DeptConfigType
		{
			set{ _deptConfigType=value;}
			get{return _deptConfigType;}
		}
		[XmlElement(ElementName="PUR_YEAR",IsNullable=true)]
		public string PurYear
		{
			set{ _purYear=value;}
			get{return _purYear;}
		}
		[XmlElement(ElementName="PUR_PERIOD",IsNullable=true)]
		public string PurPeriod
		{
			set{ _purPeriod=value;}
			get{return _purPeriod;}
		}
		[XmlElement("ID")]
		public string Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		[XmlElement(ElementName="STATE",IsNullable=true)]
		public string State
		{
			set{ _state=value;}
			get{return _state;}
		}
		[XmlElement(ElementName="CREATE_TIME",IsNullable=true)]
		public string CreateTime
		{
			set{ _createTime=value;}
			get{return _createTime;}
		}
		[XmlElement(ElementName="CREATE_USER_ID",IsNullable=true)]
		public string CreateUserId
		{
			set{ _createUserId=value;}
			get{return _createUserId;}
		}
		[XmlElement(ElementName="CREATE_USER_NAME",IsNullable=true)]
		public string CreateUserName
		{
			set{ _createUserName=value;}
			get{return _createUserName;}
		}
		[XmlElement(ElementName="PUR_ITEM_VERSION",IsNullable=true)]
		public string PurItemVersion
		{
			set{ _purItemVersion=value;}
			get{return _purItemVersion;}
		}
	}
}
