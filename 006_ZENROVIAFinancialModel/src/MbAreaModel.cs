using System.Xml.Serialization;
namespace ZENROVIA.Financial.Model
{
	/// <summary>
	/// 地区表 - 实体类
	/// </summary>
	public class MbAreaModel
	{
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances on read.
        /// </summary>
        public MbAreaModel()
		{}
		#region Model
		
		/// <summary>
		/// 系统编码
		/// </summary>
        [XmlElement("CODE")]
        public string Code { get; set; }
		/// <summary>
		/// 地区名称
		/// </summary>
        [XmlElement(ElementName = "NAME", IsNullable = true)] 
        public string Name { get; set; }
		/// <summary>
		/// 地区级别 1：省 2：市 3：县
		/// </summary>
        [XmlElement(ElementName = "LEVEL", IsNullable = true)] 
        public string Level { get; set; }
		#endregion
	}
}
