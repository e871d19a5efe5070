/*
 * Holds one item element record as string properties that XmlSerializer writes under the element
 * names given in the attributes. The class contains no logic.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;
namespace ZENROVIA.Financial.Model  
{
	// Model for ZENROVIA.Financial.ItemElementModel
	public class ItemElementModel 
	{
		#region Properties

		private string _itemElementCode = null;
		/// <summary>
		/// The code and the name below it have no IsNullable setting, so XmlSerializer omits them
		/// when null. The remaining properties are written as xsi:nil elements instead.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ITEM_ELEMENT_CODE")]
		public string ItemElementCode
		{
			get { return this._itemElementCode; }
			set { this._itemElementCode = value; }
		}
		 
		private string _itemElementName = null;
		[System.Xml.Serialization.XmlElement("ITEM_ELEMENT_NAME")]
		public string ItemElementName
		{
			get { return this._itemElementName; }
			set { this._itemElementName = value; }
		}
		 
		private string _purItemCode = null;
		[System.Xml.Serialization.XmlElement(ElementName="PUR_ITEM_CODE", IsNullable=true)]
		public string PurItemCode
		{
			get { return this._purItemCode; }
			set { this._purItemCode = value; }
		}
		 
		private string _isAvailable = null;
		/// <summary>
		/// IsAvailable, Required and IsLeaf are strings rather than bool, so the class accepts any
		/// text and leaves its meaning to callers.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="IS_AVAILABLE", IsNullable=true)]
		public string IsAvailable
		{
			get { return this._isAvailable; }
			set { this._isAvailable = value; }
		}
		 
		private string _remarkInfo = null;
		[System.Xml.Serialization.XmlElement(ElementName="REMARK_INFO", IsNullable=true)]
		public string RemarkInfo
		{
			get { return this._remarkInfo; }
			set { this._remarkInfo = value; }
		}
		 
		private string _required = null;
		[System.Xml.Serialization.XmlElement(ElementName="REQUIRED", IsNullable=true)]
		public string Required
		{
			get { return this._required; }
			set { this._required = value; }
		}
		 
		/// <summary>
		/// Only a string: nothing here checks that it names an existing ItemElementCode, so any
		/// hierarchy built from it depends on the data.
		/// </summary>
		private string _parentItemCode = null;
		[System.Xml.Serialization.XmlElement(ElementName="PARENT_ITEM_CODE", IsNullable=true)]
		public string ParentItemCode
		{
			get { return this._parentItemCode; }
			set { this._parentItemCode = value; }
		}
		 
		private string _configType = null;
		[System.Xml.Serialization.XmlElement(ElementName="CONFIG_TYPE", IsNullable=true)]
		public string ConfigType
		{
			get { return this._configType; }
			set { this._configType = value; }
		}
		 
		private string _isLeaf = null;
		[System.Xml.Serialization.XmlElement(ElementName="IS_LEAF", IsNullable=true)]
		public string IsLeaf
		{
			get { return this._isLeaf; }
			set { this._isLeaf = value; }
		}
		#endregion

	}
}
